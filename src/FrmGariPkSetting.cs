/*
 * A settings form that loads a session's configuration into its controls and writes some edits
 * straight back to that shared configuration. On load, SetCfg fills every control from
 * Session.Config. Only then is SdhInit set and the phone-initial preview built. After that,
 * changes to the phone format, the save-only-with-phone checkbox and the phone-initial text are
 * copied into Session.Config as they happen. The interval, login and URL fields are only filled
 * here and are not written back by this code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmGariPkSetting : Sunny.UI.UIEditForm
	{
		/// <summary>
		/// Configuration is shared through this session; the change handlers write into
		/// Session.Config directly, with no separate save step.
		/// </summary>
		private AppSession Session;
		/// <summary>
		/// Stays false until Load has run SetCfg, so that SetCfg's own control assignments do not
		/// trigger SetFilterPhoneInitial on half-loaded values.
		/// </summary>
		private bool SdhInit = false;

		private IContainer components = null;

		private Sunny.UI.UITabControl Tab1;

		private TabPage TabOptions;

		private TabPage TabFilters;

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

		/// <summary>
		/// Sets both tab pages to the form's back colour, adds the form to App.TranslateForms and
		/// applies the current translation once.
		/// </summary>
		public FrmGariPkSetting(AppSession session)
		{
			InitializeComponent();
			Session = session;
			TabOptions.BackColor = base.BackColor;
			TabFilters.BackColor = base.BackColor;
			App.TranslateForms.Add(this);
			TranslateForm();
		}

		/// <summary>
		/// The format is stored even before SdhInit is set; only the preview refresh waits for it.
		/// </summary>
		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			Session.Config.PhoneFormat = PhoneFormat.Text;
			if (SdhInit)
			{
				SetFilterPhoneInitial();
			}
		}

		/// <summary>
		/// The order matters: load the controls, open the SdhInit gate, then build the preview once
		/// from the loaded values.
		/// </summary>
		private void FrmZooplaCoUkSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Config);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		/// <summary>
		/// Fills the controls with the defaults of a fresh AppSettings. Only fields whose handlers
		/// write back, such as phone format, checkbox and initials, reach Session.Config from this.
		/// </summary>
		private void BtnReset_Click(object sender, EventArgs e)
		{
			SetCfg(new AppSettings());
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}

		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit)
			{
				SetFilterPhoneInitial();
			}
		}

		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// The box is cleared first so that an empty stored password does not leave a previous
			// value showing.
			Password.Text = "";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// FindStringExact returns -1 when no item matches, which leaves the combo box with no
			// selection.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
			if (!string.IsNullOrEmpty(cfg.Password))
			{
				Password.Text = cfg.Password.DecryptRSA(Module1.SERT("", 458789008));
			}
			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
			FilterUrls.Text = cfg.FilterUrls;
		}

		/// <summary>
		/// Reads the current TranslationStrings each time it is called; the three seconds labels
		/// share one string.
		/// </summary>
		public void TranslateForm()
		{
			TranslationStrings current = Sunny.UI.BaseConfig<TranslationStrings>.Current;
			Text = current.Options;
			TabOptions.Text = current.Options;
			TabFilters.Text = current.Filters;
			LblLogin.Text = current.Login;
			LblUsername.Text = current.Username;
			LblPassword.Text = current.Password;
			LblOptions.Text = current.Options;
			IsSaveOnlyHasPhone.Text = current.IsSaveOnlyHasPhone;
			LblInterval.Text = current.Interval;
			LblIntervalList.Text = current.GetList;
			LblIntervalNextPage.Text = current.NextPage;
			LblIntervalDetail.Text = current.GetDetail;
			LblSecond1.Text = current.Seconds;
			LblSecond2.Text = current.Seconds;
			LblSecond3.Text = current.Seconds;
			LblFilterUrls.Text = current.FilterBlockedUrls;
			BtnReset.Text = current.ResetDefault;
		}

		/// <summary>
		/// Cleans the initials text and stores it, then builds a preview. The text is split into
		/// parts, the piece of the phone format between two markers is put before each part, and
		/// the results are joined. On an exception the preview falls back to its starting text.
		/// </summary>
		public void SetFilterPhoneInitial()
		{
			string info = Module1.SERT("", 1875606011);
			try
			{
				// Assigning Text raises TextChanged and re-enters this method when SdhInit is
				// true. The second pass removes nothing, so the text is unchanged and no further
				// event follows.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("ꑃ", 227779684), "");
				Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
				{
					string prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("ゐ", 281620664), Module1.SERT("䭡", 1851673416));
					if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
					{
						string[] initials = FilterPhoneInitial.Text.Split(new string[] { Module1.SERT("䆊", 113328561) }, StringSplitOptions.None);
						List<string> list = new List<string>();
						foreach (string initial in initials)
						{
							list.Add(prefix + initial + Module1.SERT("鷬鷬", 1454349716));
						}
						info = string.Join(Module1.SERT("ﻕﻙ", 1914502905), list);
					}
				}
			}
			catch (Exception ex)
			{
				App.Debug(Module1.SERT("ᙚᙬᙽᙏᙠᙥᙽᙬᙻᙙᙡᙦᙧᙬᙀᙧᙠᙽᙠᙨᙥᘳᘩ", 2082215433) + ex.Message, Module1.SERT("\uE736\uE701\uE701\uE71C\uE701", 844949363));
			}
			// This runs after the try/catch, so the label is updated even when building the
			// preview failed.
			FilterPhoneInitialInfo.Text = info + Module1.SERT("쩽쩳", 290179667) + Sunny.UI.BaseConfig<TranslationStrings>.Current.PhoneInitial;
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then defers to the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
