/*
 * Maps every entry of EmailListManager.GetEmailList, in source order, to a Departman that keeps
 * the address and picks the label text for the requested language.
 */
using Definitions;
using Managers;
using System.Collections.Generic;

namespace PageManagers
{
    public static class DepartmanManager
    {
        public static List<Departman> GetDepartmanList(Constants.CurrentLanguageTextEnum language)
        {
            var entityList = EmailListManager.GetEmailList();

            var list = new List<Departman>();

            foreach (var email in entityList)
            {
                // Email is copied the same way for every language; only Text changes with the
                // switch below.
                Departman departman = new Departman { Email = email.Email };

                switch (language)
                {
                    case Constants.CurrentLanguageTextEnum.en:
                        departman.Text = email.Text;
                        break;
                    case Constants.CurrentLanguageTextEnum.en_Us:
                        departman.Text = email.TextEn;
                        break;
                    case Constants.CurrentLanguageTextEnum.ar:
                        departman.Text = email.TextAr;
                        break;
                    // Unlisted language values use the unsuffixed Text, just as the en case does.
                    default:
                        departman.Text = email.Text;
                        break;
                }

                list.Add(departman);
            }

            return list;

        }
    }
}
