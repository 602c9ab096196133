/*
 * Plain product record; the constructor creates AdditionalInfo, so it is empty rather than null
 * unless a caller replaces it.
 */
using System.Collections.Generic;

namespace Telerik.CommonInstaller.DataModels
{
    public class Product
    {
        public Product()
        {
            AdditionalInfo = new Dictionary<string, string>();
        }

        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
        public string Type { get; set; }
        public Dictionary<string, string> AdditionalInfo { get; set; }
    }
}
