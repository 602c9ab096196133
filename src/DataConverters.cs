/*
 * String extension methods that turn names into ProductType or DevelopmentStage values through one
 * private generic parser.
 */
using System;

namespace Telerik.CommonInstaller.DataModels
{
    public static class DataConverters
    {
        public static ProductType ToProductTypes(this string productType)
        {
            return productType.ParseEnum<ProductType>();
        }

        public static DevelopmentStage ToDevelopmentStage(this string developmentStage)
        {
            return developmentStage.ParseEnum<DevelopmentStage>();
        }

        private static TEnum ParseEnum<TEnum>(this string value)
            where TEnum : struct, IConvertible
        {
            try
            {
                // Parsing ignores case, and Enum.Parse also accepts numeric strings and
                // comma-separated names.
                return (TEnum)Enum.Parse(typeof(TEnum), value, true);
            }
            catch
            {
                // Every failure, null or empty input included, is rethrown as
                // NotSupportedException naming the value and the target enum, and the original
                // exception is dropped.
                var exceptionMessage = string.Format("Value: {0} can't be converted to type: {1}", value, typeof(TEnum).Name);
                throw new NotSupportedException(exceptionMessage);
            }
        }
    }
}
