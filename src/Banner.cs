/*
 * Pairs a banner file name with the product codes it applies to.
 */
using System.Collections.Generic;

namespace Telerik.CommonInstaller.DataModels
{
    public class Banner
    {
        public string FileName { get; private set; }

        public List<string> Products { get; private set; }

        public Banner(string fileName, params string[] productCodes)
        {
            this.FileName = fileName;
            // Copies the params array into a new list, so calling with no codes gives an empty
            // list.
            this.Products = new List<string>(productCodes);
        }
    }
}
