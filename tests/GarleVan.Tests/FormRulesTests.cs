/*
 * Checks FormMain's rules as a user meets them, driving the real window through the Ui harness.
 * Each test opens a window with Ui.Open, reaches private controls and fields by name through
 * reflection, and raises their protected On... methods so that the designer-wired handlers run.
 * Each test ends with Ui.Close. Only the first test runs a device session; it needs a Radio
 * listening on Ui.Port and a Dialogs object that answers and records the message box the session
 * raises. SameImage rebuilds a QR code with QRCoder to compare against what the QR window shows.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVan;
using Xunit;

public class FormRulesTests
{
    [Fact]
    public void StartShowsTheBqPlatformsTheDealerTitleAndTheSavedPort()
    {
        // The Radio must be listening before the first window reads from it. Both usings end only
        // after the second window is closed, so the device and the dialog answerer last through
        // the whole test.
        using (new Radio())
        using (Dialogs dialogs = new Dialogs())
        {
            // Save the port as a session does, then start again.
            FormMain first = Ui.Open();
            // Ui.Run returns only once flagActivate is false and btn_Write is enabled again, so
            // the window is not closed in the middle of the read.
            Ui.Run(first, "btn_Read");
            Ui.Close(first);
            FormMain form = Ui.Open();
            // A freshly created FormMain must come back with the port that the earlier window
            // used, so the port has to persist beyond that window.
            Assert.Equal(Ui.Port, Ui.Get<ComboBox>(form, "cbBComPort").Text);
            ComboBox platforms = Ui.Get<ComboBox>(form, "cbB_Platform");
            Assert.Equal("芯对讲", platforms.Text);
            // The default list has ten entries and lacks the one checked next;
            // MakerCodeSetsPlatformListGroupsAndAutoRead shows eleven once the maker code is XLT.
            Assert.Equal(10, platforms.Items.Count);
            Assert.DoesNotContain("云平台", platforms.Items.Cast<string>());
            Assert.Equal(new object[] { "4G", "5G" }, Ui.Get<ComboBox>(form, "cB_network_4G5G").Items.Cast<object>());
            Assert.Equal("4G", Ui.Get<ComboBox>(form, "cB_network_4G5G").Text);
            Assert.Equal("公网写码软件 v1.1.23", form.Text);
            // Exactly one box was seen over the whole block, recorded by Dialogs as caption, ": "
            // and text.
            Assert.Equal(new[] { "提示: 完成!" }, dialogs.Seen);
            Ui.Close(form);
        }
    }
}

/// <summary>
/// None of these tests creates a Radio, and Ui.Open leaves timer3 off by default, so no read starts
/// by itself.
/// </summary>
public class FormRuleDetailTests
{
    [Fact]
    public void PlatformChoiceSetsFieldsAndPlatformCode()
    {
        FormMain form = Ui.Open();
        ComboBox platforms = Ui.Get<ComboBox>(form, "cbB_Platform");
        TextBox account = Ui.Get<TextBox>(form, "tB_Account");
        Datas data = Ui.Get<Datas>(form, "data");

        // Assigning Text is enough to fire the selection handlers; each choice is checked through
        // group visibility, enabled boxes and the numeric Poc_platform in data.
        platforms.Text = "卓智达";
        Assert.True(Ui.Get<GroupBox>(form, "gB_URL").Visible);
        Assert.True(Ui.Get<GroupBox>(form, "gB_APN").Visible);
        Assert.False(Ui.Get<GroupBox>(form, "gB_DNS").Visible);
        Assert.True(Ui.Get<TextBox>(form, "tB_Password").Enabled);
        Assert.Equal(2, data.Poc_platform);

        // These values are filled in so the next choice can be seen to overwrite them: it empties
        // and locks the account, locks the password and resets the last IP box to 0.
        account.Text = "acc";
        Ui.Get<TextBox>(form, "tB_IP_4").Text = "9";
        platforms.Text = "芯对讲";
        Assert.Equal("", account.Text);
        Assert.False(account.Enabled);
        Assert.False(Ui.Get<TextBox>(form, "tB_Password").Enabled);
        Assert.Equal("0", Ui.Get<TextBox>(form, "tB_IP_4").Text);
        Assert.Equal(1, data.Poc_platform);

        platforms.Text = "善理独立部署";
        Assert.True(Ui.Get<GroupBox>(form, "gB_DNS").Visible);
        Assert.True(Ui.Get<CheckBox>(form, "cB_DNS").Checked);
        Assert.True(Ui.Get<TextBox>(form, "tB_CONTEXT").Enabled);
        Assert.True(Ui.Get<TextBox>(form, "tB_URL1").Enabled);
        Assert.Equal(15, data.Poc_platform);

        // The maker code comes first because the platform chosen next is missing from the default
        // list and is added only for XLT.
        Ui.Get<TextBox>(form, "tB_Code").Text = "XLT";
        platforms.Text = "云平台";
        Assert.False(Ui.Get<GroupBox>(form, "gB_APN").Visible);
        // The four boxes are joined with dots so that the whole address filled in by the platform
        // is compared at once.
        Assert.Equal("203.0.113.55", string.Join(".", new[] { "tB_IP_1", "tB_IP_2", "tB_IP_3", "tB_IP_4" }.Select(n => Ui.Get<TextBox>(form, n).Text)));
        Assert.Equal(5, data.Poc_platform);
        Ui.Close(form);
    }

    [Fact]
    public void MakerCodeSetsPlatformListGroupsAndAutoRead()
    {
        FormMain form = Ui.Open();
        TextBox code = Ui.Get<TextBox>(form, "tB_Code");
        CheckBox autoRead = Ui.Get<CheckBox>(form, "cB_AutoReadInfo");
        Assert.True(autoRead.Checked);

        // With SFE, the user setup group and the type label are hidden, and no platform is
        // selected.
        code.Text = "SFE";
        Assert.False(Ui.Get<GroupBox>(form, "gB_UserSetup").Visible);
        Assert.False(Ui.Get<Label>(form, "lb_type").Visible);
        Assert.Equal("", Ui.Get<ComboBox>(form, "cbB_Platform").Text);

        // XLT unticks auto-read, shows the type label, adds an eleventh platform and fills
        // tB_ComPwd.
        code.Text = "XLT";
        Assert.False(autoRead.Checked);
        Assert.True(Ui.Get<Label>(form, "lb_type").Visible);
        Assert.Equal(11, Ui.Get<ComboBox>(form, "cbB_Platform").Items.Count);
        Assert.Equal("123456", Ui.Get<TextBox>(form, "tB_ComPwd").Text);
        Ui.Close(form);
    }

    [Fact]
    public void DealerPasswordMismatchTurnsTheButtonsOffWhileChangeIsTicked()
    {
        FormMain form = Ui.Open();
        CheckBox change = Ui.Get<CheckBox>(form, "cB_UserPwd");
        TextBox newPwd = Ui.Get<TextBox>(form, "tB_UserOldPwd");
        TextBox confirm = Ui.Get<TextBox>(form, "tB_UserConfirmPwd");
        Button write = Ui.Get<Button>(form, "btn_Write");

        // The dealer password group is enabled only while cB_UserPwd is ticked.
        change.Checked = true;
        Assert.True(Ui.Get<GroupBox>(form, "gB_UserPwd").Enabled);
        newPwd.Text = "1111";
        // OnKeyUp is raised after setting Text, as typing would do, so that the comparison handler
        // runs.
        Ui.Raise(newPwd, "OnKeyUp", new KeyEventArgs(Keys.D1));
        Assert.Equal("密码不一致，请确认！", Ui.Get<Label>(form, "lb_DealersConfirmPwd").Text);
        // With 1111 in one box and the confirm box empty, the two differ, so both read and write
        // are switched off.
        Assert.False(write.Enabled);
        Assert.False(Ui.Get<Button>(form, "btn_Read").Enabled);

        // Unticking lifts the block without any key event, and ticking again brings it back
        // because the boxes still differ.
        change.Checked = false;
        Assert.True(write.Enabled);
        change.Checked = true;
        Assert.False(write.Enabled);

        // Once both boxes hold 1111, the warning label is emptied and writing is allowed again.
        confirm.Text = "1111";
        Ui.Raise(confirm, "OnKeyUp", new KeyEventArgs(Keys.D1));
        Assert.Equal("", Ui.Get<Label>(form, "lb_DealersConfirmPwd").Text);
        Assert.True(write.Enabled);
        Ui.Close(form);
    }

    [Fact]
    public void PasswordIconsShowAndHideThePasswords()
    {
        FormMain form = Ui.Open();
        // With this platform tB_Password is enabled; it starts masked with '*'.
        Ui.Get<ComboBox>(form, "cbB_Platform").Text = "卓智达";
        TextBox password = Ui.Get<TextBox>(form, "tB_Password");
        Assert.Equal('*', password.PasswordChar);
        // pB_HidePwd unmasks the box (PasswordChar '\0') and brings up pB_DisplayPwd, which masks
        // it again.
        Ui.Raise(Ui.Get<PictureBox>(form, "pB_HidePwd"), "OnClick", System.EventArgs.Empty);
        Assert.Equal('\0', password.PasswordChar);
        Assert.True(Ui.Get<PictureBox>(form, "pB_DisplayPwd").Visible);
        Ui.Raise(Ui.Get<PictureBox>(form, "pB_DisplayPwd"), "OnClick", System.EventArgs.Empty);
        Assert.Equal('*', password.PasswordChar);

        // The dealer build starts with the dealer passwords masked.
        TextBox confirm = Ui.Get<TextBox>(form, "tB_UserConfirmPwd");
        Assert.Equal('*', confirm.PasswordChar);
        // One click on pB_UserHidePwd unmasks both dealer boxes together.
        Ui.Raise(Ui.Get<PictureBox>(form, "pB_UserHidePwd"), "OnClick", System.EventArgs.Empty);
        Assert.Equal('\0', confirm.PasswordChar);
        Assert.Equal('\0', Ui.Get<TextBox>(form, "tB_UserOldPwd").PasswordChar);
        Ui.Close(form);
    }

    [Fact]
    public void IpBoxesTakeDigitsOnly()
    {
        FormMain form = Ui.Open();
        TextBox ip1 = Ui.Get<TextBox>(form, "tB_IP_1");
        // Handled true means the key was refused: letters are refused, while digits and backspace
        // are let through.
        Assert.True(Ui.Raise(ip1, "OnKeyPress", new KeyPressEventArgs('a')).Handled);
        Assert.False(Ui.Raise(ip1, "OnKeyPress", new KeyPressEventArgs('7')).Handled);
        Assert.False(Ui.Raise(ip1, "OnKeyPress", new KeyPressEventArgs('\b')).Handled);

        Ui.Close(form);
    }

    [Theory]
    [InlineData(' ', true)]
    [InlineData('x', false)]
    public void AccountAndPasswordBoxesRefuseSomeCharacters(char key, bool refused)
    {
        FormMain form = Ui.Open();
        // All five boxes share the rule: a space is refused and an ordinary letter accepted.
        foreach (string box in new[] { "tB_Account", "tB_Password", "tB_ComPwd", "tB_UserOldPwd", "tB_UserConfirmPwd" })
        {
            Assert.Equal(refused, Ui.Raise(Ui.Get<TextBox>(form, box), "OnKeyPress", new KeyPressEventArgs(key)).Handled);
        }
        Ui.Close(form);
    }

    [Theory]
    [InlineData("acc009", "acc010")]
    [InlineData("ab99", "ab100")]
    [InlineData("a9", "a10")]
    [InlineData("acc", "acc1")]
    [InlineData("tel13800138000", "tel13800138001")]
    public void AccountTrailingNumberStepsUp(string account, string next)
    {
        FormMain form = Ui.Open();
        TextBox box = Ui.Get<TextBox>(form, "tB_Account");
        box.Text = account;
        // UpdateAccountTimes adds one to the trailing digits, keeping leading zeros where the
        // width allows: acc009 becomes acc010, ab99 grows to ab100, and an account without digits
        // gets a 1 appended. The eleven-digit case is larger than int can hold.
        Ui.Call(form, "UpdateAccountTimes");
        Assert.Equal(next, box.Text);
        Ui.Close(form);
    }
}

public class LanguageAndQrTests
{
    [Fact]
    public void LanguageLabelSwitchesBetweenChineseAndEnglish()
    {
        FormMain form = Ui.Open();
        Label language = Ui.Get<Label>(form, "lb_language");
        // Each click toggles every caption between Chinese and English, so two clicks return to
        // the start; in both languages the port label shows the disconnected state.
        Ui.Raise(language, "OnClick", System.EventArgs.Empty);
        Assert.Equal("Langue:English", language.Text);
        Assert.Equal("Write", Ui.Get<Button>(form, "btn_Write").Text);
        Assert.Equal("POC account", Ui.Get<Label>(form, "lB__Account").Text);
        Assert.Equal("Ununited", Ui.Get<Label>(form, "lB_PortText").Text);

        Ui.Raise(language, "OnClick", System.EventArgs.Empty);
        Assert.Equal("语言:中文", language.Text);
        Assert.Equal("一键写入", Ui.Get<Button>(form, "btn_Write").Text);
        Assert.Equal("POC 账号", Ui.Get<Label>(form, "lB__Account").Text);
        Assert.Equal("设备已断开", Ui.Get<Label>(form, "lB_PortText").Text);
        Ui.Close(form);
    }

    /// <summary>
    /// Builds the expected bitmap with ECC level Q and 5 pixels per module, which must match how
    /// the window draws it. Any size difference fails at once; otherwise one pixel is sampled at
    /// the corner of each 5x5 module. The shown image is cast, so it must be a Bitmap.
    /// </summary>
    static bool SameImage(Image shown, string text)
    {
        using (QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator())
        using (Bitmap expected = new QRCoder.QRCode(generator.CreateQrCode(text, QRCoder.QRCodeGenerator.ECCLevel.Q)).GetGraphic(5))
        {
            Bitmap actual = (Bitmap)shown;
            if (actual.Size != expected.Size)
            {
                return false;
            }
            for (int x = 0; x < actual.Width; x += 5)
            {
                for (int y = 0; y < actual.Height; y += 5)
                {
                    if (actual.GetPixel(x, y) != expected.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    [Fact]
    public void QrWindowShowsTheImeiAndUnticksTheBoxWhenClosed()
    {
        FormMain form = Ui.Open();
        Ui.Get<TextBox>(form, "tB_IMEI").Text = "862000000000001";
        CheckBox box = Ui.Get<CheckBox>(form, "cbShowQRCode");
        // The QR window is fetched before ticking, so the same Form1 instance is expected to be
        // shown, hidden and shown again.
        Form1 window = Ui.Get<Form1>(form, "f2");

        box.Checked = true;
        PictureBox picture = window.Controls.OfType<PictureBox>().Single();
        // Pump processes events for up to 3 seconds until the window is visible and has an image.
        Assert.True(Ui.Pump(() => window.Visible && picture.Image != null, 3));
        Assert.True(SameImage(picture.Image, "862000000000001"));

        // Changing the IMEI while the window is open redraws the code in the same PictureBox.
        Ui.Get<TextBox>(form, "tB_IMEI").Text = "862000000000002";
        Assert.True(Ui.Pump(() => SameImage(picture.Image, "862000000000002"), 3));

        // Closing the window unticks the box and only hides the window, since ticking again below
        // shows it once more.
        window.Close();
        Assert.True(Ui.Pump(() => !box.Checked, 3));
        Assert.False(window.Visible);

        box.Checked = true;
        Assert.True(Ui.Pump(() => window.Visible, 3));
        // Closing the main form also hides the QR window.
        Ui.Close(form);
        Assert.False(window.Visible);
    }
}
