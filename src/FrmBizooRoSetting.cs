/*
 * Holds a settings dialog that copies an AppSettings object into its controls and writes edits
 * back into the shared Session.Cfg. On load, SetCfg fills the controls from the session, and only
 * then is SdhInit raised. This keeps change handlers from rebuilding the phone-prefix preview
 * while the controls are still being filled. Phone format, prefix filter and the phone-only
 * checkbox are pushed to Session.Cfg as they change. The remaining fields are validated, defaulted
 * and stored only when OK is clicked. TranslateForm relabels the controls from the current CT
 * language config and can be called again, because the form registers itself in
 * App.TranslateForms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Z.ExtensionMethods;
using Formatting = Newtonsoft.Json.Formatting;
using JsonConvert = Newtonsoft.Json.JsonConvert;

namespace Obsalin
{
	public partial class FrmBizooRoSetting : Sunny.UI.UIEditForm
	{
		private AppSession Session;
		/// <summary>
		/// Stays false until Load has run SetCfg, so the TextChanged and SelectedIndexChanged
		/// handlers skip SetFilterPhoneInitial during that first fill.
		/// </summary>
		private bool SdhInit = false;
		private System.ComponentModel.IContainer components = null;
		private Sunny.UI.UITabControl Tab1;
		private System.Windows.Forms.TabPage TabOptions;
		private System.Windows.Forms.TabPage TabFilters;
		private Sunny.UI.UITextBox FilterUrls;
		private Sunny.UI.UILabel LblFilterUrls;
		private Sunny.UI.UILabel LblSecond1;
		private Sunny.UI.UITextBox IntervalListMin;
		private Sunny.UI.UILabel LblIntervalList;
		private Sunny.UI.UILabel uiLabel11;
		private Sunny.UI.UITextBox IntervalListMax;
		private Sunny.UI.UILabel uiLabel7;
		private Sunny.UI.UITextBox IntervalNextPageMax;
		private Sunny.UI.UILabel LblSecond2;
		private Sunny.UI.UITextBox IntervalNextPageMin;
		private Sunny.UI.UILabel LblIntervalNextPage;
		private Sunny.UI.UILabel uiLabel1;
		private Sunny.UI.UITextBox IntervalDetailMax;
		private Sunny.UI.UILabel LblSecond3;
		private Sunny.UI.UITextBox IntervalDetailMin;
		private Sunny.UI.UILabel LblIntervalDetail;
		private Sunny.UI.UISymbolButton BtnReset;
		private Sunny.UI.UITextBox Password;
		private Sunny.UI.UILabel LblPassword;
		private Sunny.UI.UITextBox Username;
		private Sunny.UI.UILabel LblUsername;
		private Sunny.UI.UILabel LblLogin;
		private Sunny.UI.UILabel LblInterval;
		private Sunny.UI.UILabel LblOptions;
		private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
		private Sunny.UI.UILabel FilterPhoneInitialInfo;
		private Sunny.UI.UITextBox FilterPhoneInitial;
		private Sunny.UI.UILabel LblPhoneFormat;
		private Sunny.UI.UILabel LblFilterPhoneInitial;
		private Sunny.UI.UIComboBox PhoneFormat;

		public FrmBizooRoSetting(AppSession session)
		{
			InitializeComponent();
			Session = session;
            // Giving the tab pages the form's background colour lets them blend with the dialog
            // instead of keeping the default page colour.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
			TranslateForm();
		}

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            // Session.Cfg.PhoneFormat is updated even before SdhInit is set, but the preview is
            // rebuilt only after Load.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmBizooRoSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Reset only refills the controls from a fresh AppSettings, and runs after SdhInit is
            // true, so the change handlers fire. Username, intervals and URLs reach Session.Cfg
            // only through btnOK_Click.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // step records how far the save got, so the logged message tells whether the failure
            // came from the direct copies (0), the defaulting (2) or the numeric parsing (3).
            var step = 0;
            try
            {
                Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                step = 2;
                // Blank interval boxes get default seconds written back into the controls, so the
                // Convert.ToInt32 calls below never see an empty string.
                if (this.IntervalListMin.Text == "") this.IntervalListMin.Text = "1";
                if (this.IntervalListMax.Text == "") this.IntervalListMax.Text = "4";

                if (this.IntervalNextPageMin.Text == "") this.IntervalNextPageMin.Text = "5";
                if (this.IntervalNextPageMax.Text == "") this.IntervalNextPageMax.Text = "10";

                if (this.IntervalDetailMin.Text == "") this.IntervalDetailMin.Text = "2";
                if (this.IntervalDetailMax.Text == "") this.IntervalDetailMax.Text = "3";

                // Strips one trailing full-width comma from the URL list, so "a，b，" is saved as
                // "a，b".
                if (StringHelper.Right(this.FilterUrls.Text, 1) == "，")
                {
                    this.FilterUrls.Text = StringHelper.Left(this.FilterUrls.Text, this.FilterUrls.Text.Length - 1);
                }

                step = 3;
                Session.Cfg.Username = this.Username.Text;
                Session.Cfg.Password = this.Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text. The catch then logs step 3 and skips
                // the remaining assignments, while the values already set stay in Session.Cfg.
                Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;
                // Stamping LastUpdate marks the session settings as changed.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("btnOK_Click出错(step:{0})，exception: {1}", step, ex.Message), Session.Cfg.DebugFile);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // The password box is cleared first, so an empty stored password leaves it blank
            // rather than keeping the previous text.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // FindStringExact returns -1 when the stored format is not in the list, which clears
            // the combo selection.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // The stored password is held in EncryptRSA form (see btnOK_Click) and is decrypted
            // here only when non-empty.
            if (!cfg.Password.IsNullOrEmpty())
                this.Password.Text = cfg.Password.DecryptRSA("");

            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();

            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            this.FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Every label text comes from the current CT config, so calling this again after a
            // language change relabels the open form.
            CT ct = Sunny.UI.BaseConfig<CT>.Current;

            this.Text = ct.Options;
            this.TabOptions.Text = ct.Options;
            this.TabFilters.Text = ct.Filters;
            this.LblLogin.Text = ct.Login;
            this.LblUsername.Text = ct.Username;
            this.LblPassword.Text = ct.Password;
            this.LblOptions.Text = ct.Options;
            this.IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            this.LblInterval.Text = ct.Interval;
            this.LblIntervalList.Text = ct.GetList;
            this.LblIntervalNextPage.Text = ct.NextPage;
            this.LblIntervalDetail.Text = ct.GetDetail;
            this.LblSecond1.Text = ct.Seconds;
            this.LblSecond2.Text = ct.Seconds;
            this.LblSecond3.Text = ct.Seconds;
            this.LblFilterUrls.Text = ct.FilterBlockedUrls;
            this.BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the phone format and the ⤎-separated prefix list. It
        /// also stores the prefix text in Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var text = "";
            try
            {
                // A single Replace pass collapses each doubled separator, so "1⤎⤎2" becomes "1⤎2".
                // "⤎⤎⤎" becomes "⤎⤎".
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("⤎⤎", "⤎");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if(!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var pre = PhoneFormat.Text.GetBetween("{", "}");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Example: a PhoneFormat text "{7}xx" gives pre "7", and
                        // FilterPhoneInitial "9⤎8" yields "79?|78?". StringSplitOptions.None keeps
                        // empty items, so a trailing ⤎ adds a bare "7?".
                        var arr = FilterPhoneInitial.Text.Split(new[] { "⤎" }, StringSplitOptions.None);
                        List<string> list = new List<string>();
                        foreach (var item in arr)
                        {
                            list.Add(pre + item + "?");
                        }
                        text = string.Join(@"|", list);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("手机格式化设置检查错误,exception:" + ex.Message, Session.Cfg.DebugFile);
            }
            // The label is always set, even after an exception or with empty inputs. In those
            // cases it shows only the arrow and the translated caption.
            this.FilterPhoneInitialInfo.Text = text + "→" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control resources; it is released only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
