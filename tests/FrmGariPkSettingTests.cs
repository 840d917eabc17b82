/*
 * Drives the settings form through reflection. Each test shows a form over a new session, reads
 * its private control fields by name and sets values as a user would. It then checks the session's
 * AppSettings, the control texts and the phone-initials hint. Showing the form matters because
 * Load, wired in InitializeComponent, fills the controls from the settings.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmGariPkSettingTests
    {
        /// <summary>
        /// Construction alone is not enough: Load fires on first show, and before that the controls
        /// keep their designer values.
        /// </summary>
        private static FrmGariPkSetting Open(AppSettings cfg)
        {
            FrmGariPkSetting form = new FrmGariPkSetting(new AppSession("zooplacouk", "Zoopla", cfg));
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by its exact name. If a field is renamed, GetField
        /// returns null and the call throws, so these names must match the form's fields.
        /// </summary>
        private static T Get<T>(FrmGariPkSetting form, string name)
        {
            return (T)typeof(FrmGariPkSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Reads the form's private Session field, so the assertions see the same settings object
        /// the handlers write.
        /// </summary>
        private static AppSettings Config(FrmGariPkSetting form)
        {
            return Get<AppSession>(form, "Session").Config;
        }

        private static string Hint(FrmGariPkSetting form)
        {
            return Get<Control>(form, "FilterPhoneInitialInfo").Text;
        }

        private static string PhoneInitial => Sunny.UI.BaseConfig<TranslationStrings>.Current.PhoneInitial;

        [Fact]
        public void OpenShowsTheSessionSettings()
        {
            // The six intervals get the values 1 to 6 in field order, so a control bound to the
            // wrong setting shows the wrong number.
            AppSettings cfg = new AppSettings
            {
                Username = "ann", Password = "not RSA text", PhoneFormat = "07xxx xxxxxx", FilterPhoneInitial = "71",
                IsSaveOnlyHasPhone = true, IntervalListMin = 1, IntervalListMax = 2, IntervalNextPageMin = 3,
                IntervalNextPageMax = 4, IntervalDetailMin = 5, IntervalDetailMax = 6, FilterUrls = "a.example"
            };
            using (FrmGariPkSetting form = Open(cfg))
            {
                Assert.Equal("ann", Get<Control>(form, "Username").Text);
                // The stored password is not Base64 RSA cipher text, and the test expects the box
                // to stay empty rather than show it.
                Assert.Equal("", Get<Control>(form, "Password").Text);
                Assert.Equal("07xxx xxxxxx", Get<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("71", Get<Control>(form, "FilterPhoneInitial").Text);
                Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                string[] intervals = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
                for (int i = 0; i < intervals.Length; i++)
                {
                    Assert.Equal((i + 1).ToString(), Get<Control>(form, intervals[i]).Text);
                }
                Assert.Equal("a.example", Get<Control>(form, "FilterUrls").Text);
                Assert.Contains("71", Hint(form));
            }
            // With default settings, the user name box must show the default and the password box
            // must still be empty.
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                Assert.Equal(new AppSettings().Username, Get<Control>(form, "Username").Text);
                Assert.Equal("", Get<Control>(form, "Password").Text);
            }
        }

        [Fact]
        public void PickingAPhoneFormatStoresItAndRebuildsTheHint()
        {
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                ComboBox phoneFormat = Get<ComboBox>(form, "PhoneFormat");
                // The hint is cleared first, so the check below proves that the
                // SelectedIndexChanged handler rebuilt it.
                Get<Control>(form, "FilterPhoneInitialInfo").Text = "";
                phoneFormat.SelectedIndex = 1;
                Assert.Equal(phoneFormat.Items[1], Config(form).PhoneFormat);
                Assert.EndsWith(PhoneInitial, Hint(form));
            }
        }

        [Fact]
        public void TypingPhoneInitialsStoresThemAndTheHintFollows()
        {
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                Control initials = Get<Control>(form, "FilterPhoneInitial");
                Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // Two initials are joined by a string from Module1.SERT, which here returns its
                // input unchanged. The hint must list both initials but never the raw typed text.
                string typed = "71" + Module1.SERT("䆊", 113328561) + "72";
                initials.Text = typed;
                Assert.Equal(typed, Config(form).FilterPhoneInitial);
                Assert.Contains("71", Hint(form));
                Assert.Contains("72", Hint(form));
                Assert.DoesNotContain(typed, Hint(form));
                // Emptying the box stores an empty string and leaves only the trailing
                // phone-initials text in the hint.
                initials.Text = "";
                Assert.Equal("", Config(form).FilterPhoneInitial);
                Assert.DoesNotContain("71", Hint(form));
                Assert.EndsWith(PhoneInitial, Hint(form));
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhoneFollowsInTheConfig()
        {
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                CheckBox box = Get<CheckBox>(form, "IsSaveOnlyHasPhone");
                box.Checked = true;
                Assert.True(Config(form).IsSaveOnlyHasPhone);
                box.Checked = false;
                Assert.False(Config(form).IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetShowsTheDefaultsAgain()
        {
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                Get<Control>(form, "Username").Text = "changed";
                Get<Control>(form, "IntervalDetailMax").Text = "99";
                Get<Control>(form, "FilterUrls").Text = "changed";
                // PerformClick raises Click, which the designer wired to BtnReset_Click.
                // Afterwards the boxes must show the values of a fresh AppSettings instance.
                Get<Button>(form, "BtnReset").PerformClick();
                AppSettings defaults = new AppSettings();
                Assert.Equal(defaults.Username, Get<Control>(form, "Username").Text);
                Assert.Equal(defaults.IntervalDetailMax.ToString(), Get<Control>(form, "IntervalDetailMax").Text);
                Assert.Equal(defaults.FilterUrls, Get<Control>(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void TextsComeFromTranslationStrings()
        {
            TranslationStrings current = Sunny.UI.BaseConfig<TranslationStrings>.Current;
            using (FrmGariPkSetting form = Open(new AppSettings()))
            {
                Assert.Equal(current.Options, form.Text);
                Assert.Equal(current.Filters, Get<TabPage>(form, "TabFilters").Text);
                Assert.Equal(current.Login, Get<Control>(form, "LblLogin").Text);
                Assert.Equal(current.ResetDefault, Get<Button>(form, "BtnReset").Text);
                // Opening the form must also add it to App.TranslateForms.
                Assert.Contains(form, App.TranslateForms);
            }
        }
    }
}
