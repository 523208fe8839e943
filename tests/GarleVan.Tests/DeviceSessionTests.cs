/*
 * Drives FormMain end to end against a DeviceStub run by the Radio helper, which exposes the
 * object ids the stub was asked to read and the writes it took. Ui sets controls by name, runs
 * buttons and waits on conditions, while Dialogs records every message box as text. Each test
 * fills form fields, triggers a button or a plug, then checks control values and the logged
 * traffic. Writes entries read "0xIIII data", with printable data in quotes and other data as hex
 * bytes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVan;
using Xunit;

public class DeviceSessionTests
{
    static void FillAccountPlatform(FormMain form)
    {
        Ui.Get<ComboBox>(form, "cbB_Platform").Text = "善理1.0";
        Ui.Get<TextBox>(form, "tB_Account").Text = "acc001";
        Ui.Get<TextBox>(form, "tB_Password").Text = "secret";
        Ui.Get<CheckBox>(form, "cB_APN").Checked = true;
        Ui.Get<TextBox>(form, "tB_APN").Text = "cmnet";
        Ui.Get<TextBox>(form, "tB_IP_1").Text = "203";
        Ui.Get<TextBox>(form, "tB_IP_3").Text = "113";
        Ui.Get<TextBox>(form, "tB_IP_4").Text = "55";
    }

    [Fact]
    public void PluggingTheRadioSelectsItsPortAndReadsItUnpluggingShowsDisconnected()
    {
        // With detection on, plugging the stub must select Ui.Port, show the connected status in
        // green and read the IMEI unasked. flagActivate must fall back to false once that read
        // ends.
        FormMain form = Ui.Open(detection: true);
        Label status = Ui.Get<Label>(form, "lB_PortText");
        using (Dialogs dialogs = new Dialogs())
        {
            using (new Radio())
            {
                Assert.True(Ui.Pump(() => status.Text == "设备已连接", 5));
                Assert.Equal(Color.Green, status.ForeColor);
                Assert.True(Ui.Get<PictureBox>(form, "pB__PortlistSucceed").Visible);
                Assert.Equal(Ui.Port, Ui.Get<ComboBox>(form, "cbBComPort").Text);
                Assert.True(Ui.Pump(() => Ui.Get<TextBox>(form, "tB_IMEI").Text == "862000000000001", 10));
                Assert.True(Ui.Pump(() => !Ui.Get<bool>(form, "flagActivate"), 5));
            }
            // Leaving the Radio block unplugs it: the status turns orange and the port box
            // empties. Neither direction may raise a message box.
            Assert.True(Ui.Pump(() => status.Text == "设备已断开", 5));
            Assert.Equal(Color.Orange, status.ForeColor);
            Assert.True(Ui.Get<PictureBox>(form, "pB__PortlistFail").Visible);
            Assert.Equal("", Ui.Get<ComboBox>(form, "cbBComPort").Text);
            Assert.Empty(dialogs.Seen);
        }
        Ui.Close(form);
    }

    [Fact]
    public void DeviceInfoReadShowsImeiPlatformTypeAndVersionWithoutDialog()
    {
        // The stub's defaults are overridden, so the IMEI, type and version shown can only come
        // from the device.
        using (Radio radio = new Radio("--imei 861111111111111 --version V2.3 --type T9"))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Get<ComboBox>(form, "cbB_Platform").Text = "卓智达";
            Ui.Get<ComboBox>(form, "cB_network_4G5G").Text = "5G";
            // Auto read replaces the chosen 卓智达 with 芯对讲, matching the 1 the stub holds under
            // 0x1D. lb_UnitmodelID receives the --type value and lb_UnitTypeID the --version
            // value. The eight ids are read in the order asserted, and the progress bar stays at
            // 0.
            Ui.Run(form, "btn_PlatformAutoRead");
            Assert.Equal("861111111111111", Ui.Get<TextBox>(form, "tB_IMEI").Text);
            Assert.Equal("芯对讲", Ui.Get<ComboBox>(form, "cbB_Platform").Text);
            Assert.Equal("T9", Ui.Get<Label>(form, "lb_UnitmodelID").Text);
            Assert.Equal("V2.3", Ui.Get<Label>(form, "lb_UnitTypeID").Text);
            Assert.Equal(new[] { "0x0005", "0x001D", "0x0001", "0x0002", "0x002B", "0x0126", "0x0127", "0x012F" }, radio.Reads);
            Assert.Equal(0, Ui.Get<ProgressBar>(form, "progressBar1").Value);
            Assert.Empty(dialogs.Seen);
            // A write after the read sends the 5G still shown, not the radio's 4G.
            Ui.Run(form, "btn_Write");
            Assert.Contains("0x002B 01", radio.Writes);
            Ui.Close(form);
        }
    }

    [Fact]
    public void WriteSendsTheFormValuesAndReadInAFreshWindowBringsThemBack()
    {
        using (Radio radio = new Radio())
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            FillAccountPlatform(form);
            Ui.Get<ComboBox>(form, "cB_network_4G5G").Text = "5G";
            // A write sends the maker code (0x04) and the dealer password (0x13) first. It then
            // sends the address, APN, account, password, network (01 for 5G) and platform (04 for
            // 善理1.0). Distinct is applied, so repeats of an object are not counted here.
            Ui.Run(form, "btn_Write");
            Assert.Equal(new[] { "提示: 完成!" }, dialogs.Seen);
            Assert.Equal(new[]
            {
                "0x0004 \"BQ\"", "0x0013 \"\"", "0x0010 \"203.0.113.55\"", "0x0015 \"cmnet\"", "0x0011 \"acc001\"",
                "0x0012 \"secret\"", "0x002B 01", "0x001D 04",
            }, radio.Writes.Distinct());
            // A finished write leaves the progress bar at 10 and saves the port it used into the
            // port setting.
            Assert.Equal(10, Ui.Get<ProgressBar>(form, "progressBar1").Value);
            Assert.Equal(Ui.Port, Ui.Setting<string>("port"));
            Assert.Equal("acc001", Ui.Get<TextBox>(form, "tB_Account").Text);
            Ui.Close(form);

            // A new window starts from its defaults, so every value checked below must come from
            // the stub's store, which kept the earlier writes.
            form = Ui.Open();
            // Whether 0x15 is read depends on the APN tick, as the theory below also shows.
            Ui.Get<CheckBox>(form, "cB_APN").Checked = true;
            Ui.Run(form, "btn_Read");
            Assert.Equal(new[] { "提示: 完成!", "提示: 完成!" }, dialogs.Seen);
            Assert.Equal("善理1.0", Ui.Get<ComboBox>(form, "cbB_Platform").Text);
            Assert.Equal("acc001", Ui.Get<TextBox>(form, "tB_Account").Text);
            Assert.Equal("secret", Ui.Get<TextBox>(form, "tB_Password").Text);
            Assert.Equal("cmnet", Ui.Get<TextBox>(form, "tB_APN").Text);
            // The second box reads back as 0, the second octet of the stored 203.0.113.55.
            Assert.Equal(new[] { "203", "0", "113", "55" }, new[] { 1, 2, 3, 4 }.Select(i => Ui.Get<TextBox>(form, "tB_IP_" + i).Text));
            Assert.Equal("5G", Ui.Get<ComboBox>(form, "cB_network_4G5G").Text);
            Assert.Equal("862000000000001", Ui.Get<TextBox>(form, "tB_IMEI").Text);
            Assert.Equal("T100", Ui.Get<Label>(form, "lb_UnitmodelID").Text);
            Assert.Equal("V1.0.0", Ui.Get<Label>(form, "lb_UnitTypeID").Text);
            Ui.Close(form);
        }
    }

    /// <summary>
    /// Each row gives the platform, the ticks to set, the ids written after the opening 0x04 and
    /// 0x13, and the ids read before a fixed tail of device info ids. 0x31 appears for 卓智达 with URL
    /// and for both 善理独立部署 rows, and 0x32 and 0x33 only for 善理独立部署. 0x15 appears only with APN
    /// ticked, 0x14 only with matching dealer passwords, the key ids only with the key tick and
    /// 0x2006 only with the TTS tick.
    /// </summary>
    [Theory]
    [InlineData("卓智达", "URL", "0x0010 0x0031 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0031 0x0011 0x0012")]
    [InlineData("善理独立部署", "APN", "0x0010 0x0015 0x0032 0x0033 0x0031 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0015 0x0032 0x0033 0x0031 0x0011 0x0012")]
    [InlineData("善理独立部署", "", "0x0010 0x0032 0x0033 0x0031 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0032 0x0033 0x0031 0x0011 0x0012")]
    [InlineData("博纳德", "URL", "0x0010 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    [InlineData("芯对讲", "DealerPassword", "0x0010 0x0011 0x0012 0x0014 0x002B 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    [InlineData("芯对讲", "DealerMismatchUnticked", "0x0010 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    [InlineData("芯对讲", "DealerMismatch", "0x0010 0x0011 0x0012 0x002B 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    [InlineData("芯对讲", "Keys", "0x0010 0x0011 0x0012 0x002B 0x0126 0x0127 0x012F 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    [InlineData("芯对讲", "Tts", "0x0010 0x0011 0x0012 0x002B 0x2006 0x001D", "0x0005 0x0010 0x0011 0x0012")]
    public void PlatformAndTicksChooseTheObjectsWrittenAndRead(string platform, string ticks, string written, string read)
    {
        using (Radio radio = new Radio())
        using (new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Get<ComboBox>(form, "cbB_Platform").Text = platform;
            Ui.Get<CheckBox>(form, "cB_APN").Checked = ticks.Contains("APN");
            Ui.Get<CheckBox>(form, "cB_URL").Checked = ticks.Contains("URL");
            Ui.Get<CheckBox>(form, "cB_UserPwd").Checked = ticks.StartsWith("Dealer");
            Ui.Get<TextBox>(form, "tB_UserOldPwd").Text = "5678";
            // Confirm equals the old password only in the DealerPassword row; the other Dealer
            // rows leave it empty, so the two boxes disagree.
            Ui.Get<TextBox>(form, "tB_UserConfirmPwd").Text = ticks == "DealerPassword" ? "5678" : "";
            Ui.Get<CheckBox>(form, "cB_KeyEnable").Checked = ticks == "Keys";
            Ui.Get<CheckBox>(form, "cB_unicodeEN").Checked = ticks == "Tts";
            // This row ticks the dealer box and then clears it, so the mismatched password is not
            // written.
            if (ticks == "DealerMismatchUnticked")
            {
                Ui.Get<CheckBox>(form, "cB_UserPwd").Checked = false;
            }
            if (ticks == "DealerMismatch")
            {
                // The mismatch turns the buttons off; a click on a chosen port turns them on again.
                Ui.Raise(Ui.Get<TextBox>(form, "tB_UserConfirmPwd"), "OnKeyUp", new KeyEventArgs(Keys.D1));
                Ui.Raise(Ui.PickPort(form, Ui.Port), "OnClick", EventArgs.Empty);
            }
            Ui.Run(form, "btn_Write");
            // After the DealerPassword row the stub holds 5678 under 0x14 and answers 0x13 with
            // result 5 unless the same text is sent. In the other rows 0x14 stays empty, so an
            // empty tB_ComPwd matches.
            Ui.Get<TextBox>(form, "tB_ComPwd").Text = ticks == "DealerPassword" ? "5678" : "";
            Ui.Run(form, "btn_Read");
            // Only the six-character id prefix of each write is compared, in first-seen order.
            Assert.Equal("0x0004 0x0013 " + written, string.Join(" ", radio.Writes.Select(w => w.Substring(0, 6)).Distinct()));
            Assert.Equal(read + " 0x001D 0x0001 0x0002 0x002B 0x0126 0x0127 0x012F", string.Join(" ", radio.Reads));
            Ui.Close(form);
        }
    }

    [Fact]
    public void AutoWriteWritesEachPluggedRadioOnceAndStepsTheAccount()
    {
        // With detection and auto write on, each plug of a Radio must start one write and end with
        // 自动写入结束!. Because checkBox_accountAdd is ticked, the account must step from acc001 to
        // acc002. Auto read must start unticked.
        FormMain form = Ui.Open(detection: true);
        Label auto = Ui.Get<Label>(form, "lb_AutoActivate");
        FillAccountPlatform(form);
        Ui.Get<CheckBox>(form, "checkBox_accountAdd").Checked = true;
        Ui.Get<CheckBox>(form, "cB_AutoActivate").Checked = true;
        Assert.False(Ui.Get<CheckBox>(form, "cB_AutoReadInfo").Checked);
        using (Dialogs dialogs = new Dialogs())
        {
            foreach (string account in new[] { "acc001", "acc002" })
            {
                using (Radio radio = new Radio())
                {
                    Assert.True(Ui.Pump(() => auto.Text == "自动写入结束!", 15));
                    Assert.True(Ui.Pump(() => Ui.Get<TextBox>(form, "tB_Account").Text != account, 5));
                    // Waiting a further 4.5 s checks that a radio still plugged in is not written
                    // a second time.
                    Ui.Pump(() => false, 4.5);
                    Assert.Equal(1, radio.Writes.Count(w => w.StartsWith("0x0011")));
                    Assert.Contains("0x0011 \"" + account + "\"", radio.Writes);
                }
                // The label must clear after the unplug, so the next iteration's wait sees a fresh
                // end text.
                Assert.True(Ui.Pump(() => auto.Text == "", 10));
            }
            Assert.Empty(dialogs.Seen);
        }
        Ui.Close(form);
    }

    [Fact]
    public void DealerPasswordReadFillsBothBoxes()
    {
        // The stub stores 8888 under 0x14; tB_ComPwd sends the same text under 0x13, since any
        // other text gets result 5.
        using (Radio radio = new Radio("--password 8888"))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            // The maker build shows the button.
            Ui.Get<Button>(form, "btn_ReadUserPwd").Visible = true;
            Ui.Get<TextBox>(form, "tB_ComPwd").Text = "8888";
            Ui.Get<ComboBox>(form, "cbB_Platform").Text = "善理1.0";
            Ui.Get<ComboBox>(form, "cB_network_4G5G").Text = "5G";
            // The read copies the device's password into both the old and the confirm box and ends
            // with one 完成 message.
            Ui.Run(form, "btn_ReadUserPwd");
            Assert.Equal("8888", Ui.Get<TextBox>(form, "tB_UserOldPwd").Text);
            Assert.Equal("8888", Ui.Get<TextBox>(form, "tB_UserConfirmPwd").Text);
            Assert.Equal(new[] { "提示: 完成!" }, dialogs.Seen);
            // A write after the read sends the platform and 5G still shown.
            Ui.Run(form, "btn_Write");
            // 0x1D 04 is 善理1.0 and 0x2B 01 is 5G, the same bytes as in the write test above.
            Assert.Contains("0x001D 04", radio.Writes);
            Assert.Contains("0x002B 01", radio.Writes);
            Ui.Close(form);
        }
    }

    [Fact]
    public void TextWriteSendsTheTtsTextAsUtf16AndEnds()
    {
        // The maker code must be YUNH on both sides; otherwise the stub answers 0x04 with result
        // 4.
        using (Radio radio = new Radio("--code YUNH"))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Get<TextBox>(form, "tB_Code").Text = "YUNH";
            Ui.Get<TextBox>(form, "tB_UnicodeTTS1").Text = "你好A";
            Ui.Run(form, "btn_UnicodeWrite");
            // Only the maker code, the dealer password and 0x2006 are sent. 你好A goes as UTF-16
            // little-endian: 0x4F60 as 60-4F, 0x597D as 7D-59 and A as 41-00, with no terminator.
            Assert.Equal(new[] { "0x0004 \"YUNH\"", "0x0013 \"\"", "0x2006 60-4F-7D-59-41-00" }, radio.Writes);
            Assert.Empty(dialogs.Seen);
            Ui.Close(form);
        }
    }

    [Fact]
    public void KeyFunctionsAreWrittenAndReadBack()
    {
        string[] keys = { "cB_UserKey_OK_Short", "cB_UserKey_OK_Long", "cB_UserKey_BACK_Short", "cB_UserKey_BACK_Long", "cB_UserKey_POWER_Short", "cB_UserKey_POWER_Long" };
        string[] choices = { "设备信息播报", "确定", "群组选择", "返回", "背光", "静音" };
        using (Radio radio = new Radio("--code SHX"))
        using (new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Get<TextBox>(form, "tB_Code").Text = "SHX";
            Ui.Get<CheckBox>(form, "cB_KeyEnable").Checked = true;
            for (int i = 0; i < keys.Length; i++)
            {
                ComboBox key = Ui.Get<ComboBox>(form, keys[i]);
                key.Text = choices[i];
                // OnDropDownClosed is raised after setting the text, as a pick by the user would.
                Ui.Raise(key, "OnDropDownClosed", EventArgs.Empty);
            }
            Ui.Run(form, "btn_Write");
            // Each key's short and long choices go as one two-byte object, short first. OK is
            // 0x126 with 04-09, BACK is 0x127 with 01-0B, and POWER is 0x12F with 0C-0D.
            Assert.Equal(new[] { "0x0126 04-09", "0x0127 01-0B", "0x012F 0C-0D" }, radio.Writes.Where(w => w.StartsWith("0x01")).Distinct());
            Ui.Close(form);

            form = Ui.Open();
            Ui.Get<TextBox>(form, "tB_Code").Text = "SHX";
            Ui.Run(form, "btn_Read");
            // Reading in a new window maps each stored byte back to the same choice text.
            Assert.Equal(choices, keys.Select(k => Ui.Get<ComboBox>(form, k).Text));
            // A key value past the list shows as "无".
            Ui.Call(form, "ReadKeyTableContent", 14, Ui.Get<ComboBox>(form, keys[0]));
            Assert.Equal("无", Ui.Get<ComboBox>(form, keys[0]).Text);
            Ui.Close(form);
        }
    }
}
