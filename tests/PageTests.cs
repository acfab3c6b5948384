/*
 * Checks that pages take the language's name, link and content columns, that a page is found by ID
 * or by the link in that language, and that unknown IDs give null and a bare folder link.
 */
using Model;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class PageTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "", "tr")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En", "en")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar", "ar")]
        public void PagesAndLinksTakeTheLanguagesColumns(CurrentLanguageTextEnum language, string suffix, string folder)
        {
            using (new TestDatabase(Named(new Page { ID = 5 })))
            {
                var page = Assert.Single(PageInfoManager.GetPageList(language));

                Assert.Equal(5, page.PageID);
                Assert.Equal("Name" + suffix, page.Title);
                Assert.Equal("Link" + suffix, page.Link);
                Assert.Equal("Content" + suffix, page.Content);
                // For ar the expected link is /ar/LinkAr: the language's folder and the page's
                // link in that language.
                Assert.Equal("/" + folder + "/Link" + suffix, PageInfoManager.GetPageLink(5, language));
            }
        }

        [Fact]
        public void PageIsFoundByIdOrByTheLanguagesLink()
        {
            using (new TestDatabase(Named(new Page { ID = 1 }), Named(new Page { ID = 2, LinkEn = "about" })))
            {
                Assert.Equal(2, PageInfoManager.GetPageInfo(2, CurrentLanguageTextEnum.en_Us).PageID);
                Assert.Equal(2, PageInfoManager.GetPageInfo("about", CurrentLanguageTextEnum.en_Us).PageID);
                // Page 2's Turkish link column holds Link, not about, so looking up about in en
                // finds nothing.
                Assert.Null(PageInfoManager.GetPageInfo("about", CurrentLanguageTextEnum.en));
            }
        }

        [Fact]
        public void UnknownPageGivesNullAndTheBareLink()
        {
            using (new TestDatabase(Named(new Page { ID = 1 })))
            {
                Assert.Null(PageInfoManager.GetPageInfo(9, CurrentLanguageTextEnum.en));
                // Page 9 does not exist, so the expected link is just the Turkish folder with an
                // empty link after it.
                Assert.Equal("/tr/", PageInfoManager.GetPageLink(9, CurrentLanguageTextEnum.en));
            }
        }
    }
}
