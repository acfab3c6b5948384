/*
 * Opens the given database file read-only and prints the results of ten manager lookups for one
 * language, page and category, each as one JSON line. The connection string is set first because
 * SiteContext reads that static setting whenever a context is configured.
 */
using Definitions;
using Model;
using PageManagers;
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace Example
{
    /// <summary>
    /// Usage: example &lt;database file&gt; &lt;en|en_Us|ar&gt; &lt;page id&gt; &lt;page link&gt; &lt;category id&gt;.
    /// Prints each call's result as one line of JSON.
    /// </summary>
    public static class Program
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };

        static void Print(object result)
        {
            Console.WriteLine(JsonSerializer.Serialize(result, options));
        }

        public static void Main(string[] args)
        {
            SiteContext.ConnectionString = string.Format("Data Source={0};Mode=ReadOnly", args[0]);
            // Parse is case-sensitive here, so the argument must match an enum name exactly, e.g.
            // en_Us; anything else throws.
            var language = Enum.Parse<Constants.CurrentLanguageTextEnum>(args[1]);
            int pageId = int.Parse(args[2]);
            int categoryId = int.Parse(args[4]);

            Print(CategoryInfoManager.GetCategoryInfoList(language));
            Print(DepartmanManager.GetDepartmanList(language));
            Print(MainSliderManager.GetMainSlider(language));
            Print(PageInfoManager.GetPageList(language));
            Print(PageInfoManager.GetPageInfo(pageId, language));
            Print(PageInfoManager.GetPageInfo(args[3], language));
            Print(PageInfoManager.GetPageLink(pageId, language));
            Print(ProductInfoManager.GetProductInfo(language, categoryId));
            Print(ProductInfoManager.GetProductInfoList(language, categoryId));
            Print(ProjectManagerForPage.GetProjectList(language));
        }
    }
}
