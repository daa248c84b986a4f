using System;
using System.IO;

namespace ModelExample
{
    /// <summary>
    /// Reads a model-listing response (JSON) from the file named as the argument into
    /// Model.getModelItem and prints the page and its models.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Model.getModelItem page = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.getModelItem>(File.ReadAllText(args[0]));
            // totalSize counts every match; modelList holds only the current page.
            int pages = page.pageSize > 0 ? (page.totalSize + page.pageSize - 1) / page.pageSize : 0;
            Console.WriteLine("totalSize: " + page.totalSize);
            Console.WriteLine("page " + page.currentPage + " of " + pages);
            if (page.modelList == null)
            {
                Console.WriteLine("no models on this page");
                return;
            }
            foreach (Model.getModelList model in page.modelList)
                Console.WriteLine(model.name + " | " + model.formatName + " | " + model.brandName + " | " + model.storeName);
        }
    }
}
