using System.Drawing;
using System.Windows.Forms;

namespace Obsalin;

partial class FrmBizooRoSetting
{
    private void InitializeComponent()
    {
        this.Tab1 = new Sunny.UI.UITabControl { Name = "Tab1", Location = new Point(0, 0), Size = new Size(460, 400) };
        this.TabOptions = new TabPage { Name = "TabOptions" };
        this.TabFilters = new TabPage { Name = "TabFilters" };

        this.LblLogin = new Sunny.UI.UILabel { Name = "LblLogin", Location = new Point(12, 12), Size = new Size(400, 23) };
        this.LblUsername = new Sunny.UI.UILabel { Name = "LblUsername", Location = new Point(12, 42), Size = new Size(130, 23) };
        this.Username = new Sunny.UI.UITextBox { Name = "Username", Location = new Point(150, 40), Size = new Size(270, 23) };
        this.LblPassword = new Sunny.UI.UILabel { Name = "LblPassword", Location = new Point(12, 72), Size = new Size(130, 23) };
        this.Password = new Sunny.UI.UITextBox { Name = "Password", Location = new Point(150, 70), Size = new Size(270, 23), UseSystemPasswordChar = true };
        this.LblOptions = new Sunny.UI.UILabel { Name = "LblOptions", Location = new Point(12, 106), Size = new Size(400, 23) };
        this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(12, 134), Size = new Size(400, 23) };
        this.LblInterval = new Sunny.UI.UILabel { Name = "LblInterval", Location = new Point(12, 168), Size = new Size(400, 23) };
        this.LblIntervalList = new Sunny.UI.UILabel { Name = "LblIntervalList", Location = new Point(12, 198), Size = new Size(130, 23) };
        this.IntervalListMin = new Sunny.UI.UITextBox { Name = "IntervalListMin", Location = new Point(150, 196), Size = new Size(60, 23) };
        this.uiLabel11 = new Sunny.UI.UILabel { Name = "uiLabel11", Text = "-", Location = new Point(214, 198), Size = new Size(16, 23) };
        this.IntervalListMax = new Sunny.UI.UITextBox { Name = "IntervalListMax", Location = new Point(232, 196), Size = new Size(60, 23) };
        this.LblSecond1 = new Sunny.UI.UILabel { Name = "LblSecond1", Location = new Point(300, 198), Size = new Size(120, 23) };
        this.LblIntervalNextPage = new Sunny.UI.UILabel { Name = "LblIntervalNextPage", Location = new Point(12, 228), Size = new Size(130, 23) };
        this.IntervalNextPageMin = new Sunny.UI.UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 226), Size = new Size(60, 23) };
        this.uiLabel7 = new Sunny.UI.UILabel { Name = "uiLabel7", Text = "-", Location = new Point(214, 228), Size = new Size(16, 23) };
        this.IntervalNextPageMax = new Sunny.UI.UITextBox { Name = "IntervalNextPageMax", Location = new Point(232, 226), Size = new Size(60, 23) };
        this.LblSecond2 = new Sunny.UI.UILabel { Name = "LblSecond2", Location = new Point(300, 228), Size = new Size(120, 23) };
        this.LblIntervalDetail = new Sunny.UI.UILabel { Name = "LblIntervalDetail", Location = new Point(12, 258), Size = new Size(130, 23) };
        this.IntervalDetailMin = new Sunny.UI.UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 256), Size = new Size(60, 23) };
        this.uiLabel1 = new Sunny.UI.UILabel { Name = "uiLabel1", Text = "-", Location = new Point(214, 258), Size = new Size(16, 23) };
        this.IntervalDetailMax = new Sunny.UI.UITextBox { Name = "IntervalDetailMax", Location = new Point(232, 256), Size = new Size(60, 23) };
        this.LblSecond3 = new Sunny.UI.UILabel { Name = "LblSecond3", Location = new Point(300, 258), Size = new Size(120, 23) };
        this.BtnReset = new Sunny.UI.UISymbolButton { Name = "BtnReset", Location = new Point(12, 300), Size = new Size(160, 30) };

        this.LblPhoneFormat = new Sunny.UI.UILabel { Name = "LblPhoneFormat", Text = "Phone format", Location = new Point(12, 14), Size = new Size(130, 23) };
        this.PhoneFormat = new Sunny.UI.UIComboBox { Name = "PhoneFormat", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(150, 12), Size = new Size(270, 23) };
        this.PhoneFormat.Items.AddRange(new object[] { "{+353} XX XXX XXXX", "{+44} XXXX XXXXXX", "{+1} XXX XXX XXXX" });
        this.LblFilterPhoneInitial = new Sunny.UI.UILabel { Name = "LblFilterPhoneInitial", Text = "Phone initials", Location = new Point(12, 46), Size = new Size(130, 23) };
        this.FilterPhoneInitial = new Sunny.UI.UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 44), Size = new Size(270, 23) };
        this.FilterPhoneInitialInfo = new Sunny.UI.UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(12, 76), Size = new Size(408, 40) };
        this.LblFilterUrls = new Sunny.UI.UILabel { Name = "LblFilterUrls", Location = new Point(12, 124), Size = new Size(408, 23) };
        this.FilterUrls = new Sunny.UI.UITextBox { Name = "FilterUrls", Multiline = true, Location = new Point(12, 150), Size = new Size(408, 180) };

        this.TabOptions.Controls.AddRange(new Control[] { this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
            this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
            this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
            this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
            this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3, this.BtnReset });
        this.TabFilters.Controls.AddRange(new Control[] { this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial,
            this.FilterPhoneInitial, this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
        this.Tab1.Controls.AddRange(new Control[] { this.TabOptions, this.TabFilters });

        this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
        this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
        this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
        this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        this.Load += new System.EventHandler(this.FrmBizooRoSetting_Load);

        this.Controls.Add(this.Tab1);
        this.ClientSize = new Size(460, 440);
        this.Name = "FrmBizooRoSetting";
    }
}
