/*
 * Checks that projects take the language's name and description, get an image path under
 * /projects/, show dates as short date strings, and show 0 and dashes when category or dates are
 * missing.
 */
using Model;
using System;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class ProjectTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar")]
        public void ProjectsTakeTheLanguagesColumns(CurrentLanguageTextEnum language, string suffix)
        {
            var start = new DateTime(2024, 3, 1);
            var end = new DateTime(2025, 11, 30);
            using (new TestDatabase(Named(new Project { ID = 8, CategoryID = 4, StartDate = start, EndDate = end })))
            {
                var project = Assert.Single(ProjectManagerForPage.GetProjectList(language));

                Assert.Equal(8, project.ID);
                Assert.Equal(4, project.CategoryID);
                // The image path has no language variant: /projects/ plus the ImageURL column's
                // value.
                Assert.Equal("/projects/ImageURL", project.ImagePath);
                // ToShortDateString follows the current culture, so the expected text is built the
                // same way rather than written out.
                Assert.Equal(start.ToShortDateString(), project.StartDate);
                Assert.Equal(end.ToShortDateString(), project.EndDate);
                Assert.Equal("Name" + suffix, project.Name);
                Assert.Equal("Description" + suffix, project.Description);
            }
        }

        [Fact]
        public void ProjectWithoutCategoryOrDatesShowsZeroAndDashes()
        {
            // Not Named, so only the ID is set; CategoryID, StartDate and EndDate stay null.
            using (new TestDatabase(new Project { ID = 1 }))
            {
                var project = Assert.Single(ProjectManagerForPage.GetProjectList(CurrentLanguageTextEnum.en));

                Assert.Equal(0, project.CategoryID);
                Assert.Equal("-", project.StartDate);
                Assert.Equal("-", project.EndDate);
            }
        }
    }
}
