/*
 * Settings dialog that shows the app's configuration and writes some of it back into the live
 * session while the user edits. The Load handler fills the controls from the session config and
 * only then turns on the SdhInit flag. Until that flag is set, changing the phone-format or
 * phone-prefix controls does not rebuild the preview. The phone-prefix preview combines the chosen
 * phone format with the typed prefixes. The reset button reloads the controls from a fresh default
 * AppSettings instance.
 */
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmPsOpensooqComSetting : UIEditForm
    {
        AppSession Session;

        /// <summary>
        /// Stays false while Load fills the controls. Filling them can raise the change handlers,
        /// which would otherwise rebuild the phone preview from half-loaded values.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmPsOpensooqComSetting(AppSession session)
        {
            InitializeComponent();

            this.Session = session;

            // Matches the tab pages' background to the form's, so the pages do not show their own
            // default colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Registering the form with App.TranslateForms lets other code reach it later. The
            // immediate TranslateForm call applies the current UI strings right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs whether or not SdhInit is set. So any change to the selection, including one
            // made by SetCfg, is written into the session config.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmPsOpensooqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Called explicitly here because the guarded handlers skipped the rebuild during
            // SetCfg.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Loads defaults into the controls only. Session fields change only where a control's
            // change handler writes them back, such as the phone format and the has-phone
            // checkbox.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The box is cleared first so an empty stored password leaves it blank. Decryption
            // runs only when a stored value exists.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list. That clears
            // the selection instead of keeping the old one.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
                Password.Text = cfg.Password.DecryptRSA(Module1.SERT("ᶍᶘᶎᶟᶭ᷏᷍ᶘ᷎ᶰᶕᶪᶵᶷ᷍ᶨᶏᶕᶡᶷ", 301342201));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var tr = UiStrings.Current;
            Text = tr.Options;
            TabOptions.Text = tr.Options;
            TabFilters.Text = tr.Filters;
            LblLogin.Text = tr.Login;
            LblUsername.Text = tr.Username;
            LblPassword.Text = tr.Password;
            LblOptions.Text = tr.Options;
            IsSaveOnlyHasPhone.Text = tr.IsSaveOnlyHasPhone;
            LblInterval.Text = tr.Interval;
            LblIntervalList.Text = tr.GetList;
            LblIntervalNextPage.Text = tr.NextPage;
            LblIntervalDetail.Text = tr.GetDetail;
            LblSecond1.Text = tr.Seconds;
            LblSecond2.Text = tr.Seconds;
            LblSecond3.Text = tr.Seconds;
            LblFilterUrls.Text = tr.FilterBlockedUrls;
            BtnReset.Text = tr.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Whatever ends up in s is shown in the info label even if building the preview throws
            // partway through.
            string s = Module1.SERT("", 370860699);
            try
            {
                // The stripped text is written back into the box and into the session config. If
                // this runs from TextChanged, the write can raise it once more, but that pass
                // finds nothing left to remove.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("\uDAD9", 677501694), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the selected format between two marker strings. It
                    // is put in front of every entry typed in the filter box.
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("鞑", 887855033), Module1.SERT("Ꞡ", 1310304137));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each separated entry becomes prefix + entry + a fixed suffix. For
                        // example, two entries give two such strings, joined by the separator
                        // below.
                        var p = Extensions.Split(FilterPhoneInitial.Text, Module1.SERT("Ꭼ", 272765847), StringSplitOptions.None).Select(item => prefix + item + Module1.SERT("\uF5C7\uF5C7", 327677375));
                        s = string.Join(Module1.SERT("㔏㔃", 549860643), p);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a bad format or bad input never stops the dialog.
                App.Debug(Module1.SERT("", 1259216022) + ex.Message, Module1.SERT("꼏꼸꼸꼥꼸", 1032367946));
            }
            FilterPhoneInitialInfo.Text = s + Module1.SERT("큌큂", 1939329122) + UiStrings.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees only the designer's component container before the base form cleans up the
            // rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
