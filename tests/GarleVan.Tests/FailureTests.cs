/*
 * Checks how FormMain ends a session that cannot start or that goes wrong: bad input, a port that
 * will not open, a declined prompt, error results, stray clicks, an unplug and silence. Responder
 * answers each frame on Responder.Port with the given result code, answers nothing when given
 * null, and records the frames it received. Dialogs records each message box and can answer it.
 */
using System.Linq;
using System.Windows.Forms;
using GarleVan;
using Xunit;

public class FailureTests
{
    /// <summary>
    /// btn_ReadUserPwd is hidden unless shown, so each test makes it visible before clicking it.
    /// </summary>
    static readonly string[] Buttons = { "btn_Write", "btn_Read", "btn_ReadUserPwd", "btn_PlatformAutoRead", "btn_UnicodeWrite" };

    [Fact]
    public void EmptyMakerCodeOrNoPortStopsEveryButtonWithAnError()
    {
        FormMain form = Ui.Open();
        Ui.Get<Button>(form, "btn_ReadUserPwd").Visible = true;
        using (Dialogs dialogs = new Dialogs())
        {
            // The empty maker code is caught before the port, so each button fails with the code
            // error even with a valid port given.
            Ui.Get<TextBox>(form, "tB_Code").Text = "";
            foreach (string button in Buttons)
            {
                Ui.Run(form, button, Responder.Port);
            }
            Ui.Get<TextBox>(form, "tB_Code").Text = "BQ";
            // Clearing the list leaves no port to pick, and Ui.Run gets an empty port name.
            Ui.Get<ComboBox>(form, "cbBComPort").Items.Clear();
            foreach (string button in Buttons)
            {
                Ui.Run(form, button, "");
            }
            Assert.Equal(Enumerable.Repeat("错误: 机型代码为空!", 5).Concat(Enumerable.Repeat("错误: 请选择端口!", 5)), dialogs.Seen);
        }
        Ui.Close(form);
    }

    [Fact]
    public void PortThatWontOpenShowsAnErrorAndEveryButtonComesBack()
    {
        FormMain form = Ui.Open();
        Ui.Get<Button>(form, "btn_ReadUserPwd").Visible = true;
        using (Dialogs dialogs = new Dialogs())
        {
            // A path that names no device makes the open fail; after all five attempts btn_Read
            // must be enabled again.
            foreach (string button in Buttons)
            {
                Ui.Run(form, button, "/tmp/no-such-port");
            }
            Assert.Equal(Enumerable.Repeat("错误: 串口打开失败!", 5), dialogs.Seen);
        }
        Assert.True(Ui.Get<Button>(form, "btn_Read").Enabled);
        Ui.Close(form);
    }

    [Fact]
    public void WritePromptAnsweredNoSendsNothing()
    {
        using (Responder device = new Responder(0))
        using (Dialogs dialogs = new Dialogs(DialogResult.No))
        {
            FormMain form = Ui.Open();
            Ui.Get<CheckBox>(form, "cB_WritePrompt").Checked = true;
            // With the prompt ticked and answered No, not one frame may reach the device.
            Ui.Run(form, "btn_Write", Responder.Port);
            Ui.Pump(() => false, 0.5);
            Assert.Equal(new[] { "提示: 是否写入数据?" }, dialogs.Seen);
            Assert.Empty(device.Frames);
            Ui.Close(form);
        }
    }

    /// <summary>
    /// Codes 1 to 5 each have their own message, and 9 gets the unknown-error text. The session
    /// stops at the first answer, so the device sees one frame.
    /// </summary>
    [Theory]
    [InlineData(1, "校验错误!")]
    [InlineData(2, "命令号错误!")]
    [InlineData(3, "命令数据错误!")]
    [InlineData(4, "操作失败错误!")]
    [InlineData(5, "密码错误!")]
    [InlineData(9, "未知错误!")]
    public void DeviceResultCodesEndTheSessionWithTheirMessage(int result, string message)
    {
        using (Responder device = new Responder(result))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Run(form, "btn_Read", Responder.Port);
            Assert.Equal(new[] { "错误: " + message }, dialogs.Seen);
            Assert.Single(device.Frames);
            Assert.True(Ui.Get<Button>(form, "btn_Read").Enabled);
            Ui.Close(form);
        }
    }

    [Fact]
    public void ClicksDuringASessionStartNoOther()
    {
        using (Responder device = new Responder(null))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            ComboBox ports = Ui.PickPort(form, Responder.Port);
            // PerformClick starts the read without waiting, so the test can click while the
            // session waits on a device that never answers.
            Ui.Get<Button>(form, "btn_Read").PerformClick();
            Assert.True(Ui.Pump(() => device.Frames.Count > 0, 5));
            // A click on the port list turns the buttons back on during the session.
            Ui.Raise(ports, "OnClick", System.EventArgs.Empty);
            // Even with the buttons back on, none of these clicks may start a second session. The
            // device sees only the first request and its two resends, and one failure message
            // appears.
            foreach (string button in Buttons)
            {
                Ui.Raise(Ui.Get<Button>(form, button), "OnClick", System.EventArgs.Empty);
            }
            Assert.True(Ui.Pump(() => !Ui.Get<bool>(form, "flagActivate"), 5));
            Ui.Pump(() => false, 0.5);
            Assert.Equal(new[] { "错误: 失败!" }, dialogs.Seen);
            Assert.Equal(3, device.Frames.Count);
            Ui.Close(form);
        }
    }

    [Fact]
    public void UnpluggingDuringASessionFailsAndBringsTheButtonsBack()
    {
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            using (Responder device = new Responder(null))
            {
                Ui.PickPort(form, Responder.Port);
                Ui.Get<Button>(form, "btn_Write").PerformClick();
                Assert.True(Ui.Pump(() => device.Frames.Count > 0, 5));
            }
            Assert.True(Ui.Pump(() => !Ui.Get<bool>(form, "flagActivate") && Ui.Get<Button>(form, "btn_Write").Enabled, 5));
            Assert.Equal(new[] { "错误: 失败!" }, dialogs.Seen);
            Ui.Close(form);
        }
    }

    [Fact]
    public void NoReplyIsResentTwiceThenFails()
    {
        using (Responder device = new Responder(null))
        using (Dialogs dialogs = new Dialogs())
        {
            FormMain form = Ui.Open();
            Ui.Run(form, "btn_Write", Responder.Port);
            Assert.Equal(new[] { "错误: 失败!" }, dialogs.Seen);
            // The unanswered frame goes out three times, with the same bytes each time, before the
            // failure message.
            Assert.Equal(3, device.Frames.Count);
            Assert.All(device.Frames, frame => Assert.Equal(device.Frames[0], frame));
            Assert.True(Ui.Get<Button>(form, "btn_Write").Enabled);
            Ui.Close(form);
        }
    }
}
