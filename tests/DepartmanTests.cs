/*
 * Checks that departments are listed by ID, keep their single email column in every language and
 * take the language's text column.
 */
using Model;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class DepartmanTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar")]
        public void DepartmentsKeepEmailAndTakeTheLanguagesText(CurrentLanguageTextEnum language, string suffix)
        {
            using (new TestDatabase(Named(new EmailList { ID = 2 }), Named(new EmailList { ID = 1, Email = "first@example.com" })))
            {
                var list = DepartmanManager.GetDepartmanList(language);

                Assert.Equal(new[] { "first@example.com", "Email" }, list.ConvertAll(departman => departman.Email));
                Assert.Equal("Text" + suffix, list[1].Text);
            }
        }
    }
}
