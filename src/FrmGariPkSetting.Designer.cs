using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmGariPkSetting
	{
		private void InitializeComponent()
		{
			Tab1 = new Sunny.UI.UITabControl();
			TabOptions = new TabPage();
			TabFilters = new TabPage();
			LblLogin = new Sunny.UI.UILabel();
			LblUsername = new Sunny.UI.UILabel();
			Username = new Sunny.UI.UITextBox();
			LblPassword = new Sunny.UI.UILabel();
			Password = new Sunny.UI.UITextBox();
			LblOptions = new Sunny.UI.UILabel();
			IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
			LblPhoneFormat = new Sunny.UI.UILabel();
			PhoneFormat = new Sunny.UI.UIComboBox();
			LblFilterPhoneInitial = new Sunny.UI.UILabel();
			FilterPhoneInitial = new Sunny.UI.UITextBox();
			FilterPhoneInitialInfo = new Sunny.UI.UILabel();
			LblInterval = new Sunny.UI.UILabel();
			LblIntervalList = new Sunny.UI.UILabel();
			IntervalListMin = new Sunny.UI.UITextBox();
			uiLabel11 = new Sunny.UI.UILabel();
			IntervalListMax = new Sunny.UI.UITextBox();
			LblSecond1 = new Sunny.UI.UILabel();
			LblIntervalNextPage = new Sunny.UI.UILabel();
			IntervalNextPageMin = new Sunny.UI.UITextBox();
			uiLabel7 = new Sunny.UI.UILabel();
			IntervalNextPageMax = new Sunny.UI.UITextBox();
			LblSecond2 = new Sunny.UI.UILabel();
			LblIntervalDetail = new Sunny.UI.UILabel();
			IntervalDetailMin = new Sunny.UI.UITextBox();
			uiLabel1 = new Sunny.UI.UILabel();
			IntervalDetailMax = new Sunny.UI.UITextBox();
			LblSecond3 = new Sunny.UI.UILabel();
			BtnReset = new Sunny.UI.UISymbolButton();
			LblFilterUrls = new Sunny.UI.UILabel();
			FilterUrls = new Sunny.UI.UITextBox();
			Tab1.Dock = DockStyle.Fill;
			Tab1.Controls.AddRange(new Control[] { TabOptions, TabFilters });
			TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
			TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
			LblLogin.SetBounds(10, 10, 560, 23);
			LblUsername.SetBounds(20, 40, 130, 23);
			Username.SetBounds(160, 40, 260, 23);
			LblPassword.SetBounds(20, 70, 130, 23);
			Password.SetBounds(160, 70, 260, 23);
			Password.PasswordChar = '*';
			LblOptions.SetBounds(10, 105, 560, 23);
			IsSaveOnlyHasPhone.SetBounds(20, 135, 400, 23);
			LblPhoneFormat.SetBounds(20, 165, 130, 23);
			LblPhoneFormat.Text = "Phone format";
			PhoneFormat.SetBounds(160, 165, 260, 23);
			PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			PhoneFormat.Items.AddRange(new object[] { "+44 7xxx xxxxxx", "07xxx xxxxxx", "447xxxxxxxxx" });
			LblFilterPhoneInitial.SetBounds(20, 195, 130, 23);
			LblFilterPhoneInitial.Text = "Phone initials";
			FilterPhoneInitial.SetBounds(160, 195, 260, 23);
			FilterPhoneInitialInfo.SetBounds(160, 222, 410, 36);
			LblInterval.SetBounds(10, 265, 560, 23);
			LblIntervalList.SetBounds(20, 295, 130, 23);
			IntervalListMin.SetBounds(160, 295, 60, 23);
			uiLabel11.SetBounds(225, 295, 20, 23);
			IntervalListMax.SetBounds(250, 295, 60, 23);
			LblSecond1.SetBounds(315, 295, 100, 23);
			LblIntervalNextPage.SetBounds(20, 325, 130, 23);
			IntervalNextPageMin.SetBounds(160, 325, 60, 23);
			uiLabel7.SetBounds(225, 325, 20, 23);
			IntervalNextPageMax.SetBounds(250, 325, 60, 23);
			LblSecond2.SetBounds(315, 325, 100, 23);
			LblIntervalDetail.SetBounds(20, 355, 130, 23);
			IntervalDetailMin.SetBounds(160, 355, 60, 23);
			uiLabel1.SetBounds(225, 355, 20, 23);
			IntervalDetailMax.SetBounds(250, 355, 60, 23);
			LblSecond3.SetBounds(315, 355, 100, 23);
			uiLabel11.Text = uiLabel7.Text = uiLabel1.Text = "-";
			BtnReset.SetBounds(20, 395, 180, 30);
			LblFilterUrls.SetBounds(10, 10, 560, 23);
			FilterUrls.SetBounds(10, 40, 565, 390);
			FilterUrls.Multiline = true;
			FilterUrls.ScrollBars = ScrollBars.Vertical;
			ClientSize = new System.Drawing.Size(600, 470);
			Controls.Add(Tab1);
			Load += FrmZooplaCoUkSetting_Load;
			PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
			FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
			IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
			BtnReset.Click += BtnReset_Click;
		}
	}
}
