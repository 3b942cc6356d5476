/*
 * Opens the settings form on a known AppSettings for each test and reads its private controls by
 * reflection. The tests check that opening fills the controls and captions, that edits write
 * straight into session.Cfg, and that reset brings back the defaults. Test parallelization is off
 * for the whole assembly, because each test shows a real form and the tests share the static
 * App.TranslateForms and UiStrings.Current.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmPsOpensooqComSettingTests : IDisposable
    {
        readonly AppSession session;
        readonly FrmPsOpensooqComSetting form;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from these values and a
        /// fresh session.
        /// </summary>
        public FrmPsOpensooqComSettingTests()
        {
            var cfg = new AppSettings
            {
                Username = "ali", Password = Encrypt("s3cret"), PhoneFormat = "07X XXX XXXX", FilterPhoneInitial = "",
                IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 6, IntervalNextPageMin = 3,
                IntervalNextPageMax = 7, IntervalDetailMin = 4, IntervalDetailMax = 8, FilterUrls = "http://a\r\nhttp://b",
            };
            session = new AppSession("c", "n", cfg);
            form = new FrmPsOpensooqComSetting(session);
            // Dispose closes and disposes this form after each test.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        // The password is stored RSA-encrypted with the key pair in the container the form names.
        static string Encrypt(string text)
        {
            // SERT returns its first argument unchanged, so this literal is the key container name
            // used as it stands.
            var key = Module1.SERT("ᶍᶘᶎᶟᶭ᷏᷍ᶘ᷎ᶰᶕᶪᶵᶷ᷍ᶨᶏᶕᶡᶷ", 301342201);
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            {
                // false selects PKCS#1 v1.5 padding, the same flag DecryptRSA passes, so the form
                // can decrypt this value and show "s3cret".
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
            }
        }

        T Get<T>(string field) where T : Control
        {
            // Looks up a private instance field by its exact name; a renamed field makes GetField
            // return null, and a control of another type throws on the cast.
            return (T)typeof(FrmPsOpensooqComSetting).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Text(string field)
        {
            return Get<Control>(field).Text;
        }

        /// <summary>
        /// Returns the twelve setting controls in a fixed order that the opening and reset tests
        /// compare against; the checkbox gives "True" or "False".
        /// </summary>
        string[] Fields()
        {
            return new[] { Text("Username"), Text("Password"), Text("PhoneFormat"), Text("FilterPhoneInitial"),
                Get<CheckBox>("IsSaveOnlyHasPhone").Checked.ToString(), Text("IntervalListMin"), Text("IntervalListMax"),
                Text("IntervalNextPageMin"), Text("IntervalNextPageMax"), Text("IntervalDetailMin"),
                Text("IntervalDetailMax"), Text("FilterUrls") };
        }

        [Fact]
        public void OpeningShowsTheSettingsAndTheCurrentCaptions()
        {
            Assert.Equal(new[] { "ali", "s3cret", "07X XXX XXXX", "", "True", "2", "6", "3", "7", "4", "8", "http://a\r\nhttp://b" },
                Fields());
            var tr = UiStrings.Current;
            // The form title and the Options tab both carry the Options caption, so it appears
            // twice in the expected list.
            Assert.Equal(new[] { tr.Options, tr.Options, tr.Filters, tr.Login, tr.Username, tr.Password, tr.IsSaveOnlyHasPhone,
                    tr.Interval, tr.GetList, tr.NextPage, tr.GetDetail, tr.Seconds, tr.FilterBlockedUrls, tr.ResetDefault },
                new[] { form.Text, Text("TabOptions"), Text("TabFilters"), Text("LblLogin"), Text("LblUsername"),
                    Text("LblPassword"), Text("IsSaveOnlyHasPhone"), Text("LblInterval"), Text("LblIntervalList"),
                    Text("LblIntervalNextPage"), Text("LblIntervalDetail"), Text("LblSecond3"), Text("LblFilterUrls"), Text("BtnReset") });
            Assert.Contains(form, App.TranslateForms);
        }

        [Fact]
        public void PhoneFilterWritesTheSettingsAndShowsTheInitials()
        {
            var format = Get<ComboBox>("PhoneFormat");
            // Mirrors the selected index: with 4 items, index 1 becomes 4 - 1 - 1 = 2, so the
            // selection moves to another entry.
            format.SelectedIndex = format.Items.Count - 1 - format.SelectedIndex;
            Assert.Equal(format.Text, session.Cfg.PhoneFormat);
            Assert.NotEqual("07X XXX XXXX", session.Cfg.PhoneFormat);

            // Setting the text should update Cfg at once, and the info label should begin with the
            // initials and end with the PhoneInitial caption.
            Get<TextBox>("FilterPhoneInitial").Text = "079";
            Assert.Equal("079", session.Cfg.FilterPhoneInitial);
            Assert.StartsWith("079", Text("FilterPhoneInitialInfo"));
            Assert.EndsWith(UiStrings.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));

            // Clearing the box empties the setting and takes the old initials out of the label.
            Get<TextBox>("FilterPhoneInitial").Text = "";
            Assert.Equal("", session.Cfg.FilterPhoneInitial);
            Assert.DoesNotContain("079", Text("FilterPhoneInitialInfo"));
        }

        [Fact]
        public void SaveOnlyHasPhoneFollowsTheTick()
        {
            var box = Get<CheckBox>("IsSaveOnlyHasPhone");
            // The constructor ticked the box, so unticking first proves the change reaches Cfg.
            box.Checked = false;
            Assert.False(session.Cfg.IsSaveOnlyHasPhone);
            box.Checked = true;
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }

        [Fact]
        public void ResetShowsTheDefaults()
        {
            // Only the controls are checked here: empty texts, unticked, and each interval minimum
            // 1 and maximum 5.
            Get<Button>("BtnReset").PerformClick();
            Assert.Equal(new[] { "", "", "", "", "False", "1", "5", "1", "5", "1", "5", "" }, Fields());
        }
    }
}
