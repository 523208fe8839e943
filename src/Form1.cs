/*
 * Displays the radio's IMEI as a QR code in a fixed tool window. It redraws from FormMain.ImeiStr
 * each time the window becomes visible. While the window is shown, a 200 ms timer also redraws
 * when that static string differs from the value last drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace GarleVan
{
    /// <summary>
    /// Shows FormMain.ImeiStr as a QR code. Closing hides the window, so FormMain can show it
    /// again, and sets ImeiCloseState to "0" for FormMain to untick its box.
    /// </summary>
    public class Form1 : Form
    {
        public static string ImeiCloseState = "";

        private PictureBox pB_QRCode = new PictureBox();
        private Timer timerImei = new Timer();
        /// <summary>
        /// The IMEI last drawn; the timer compares it with FormMain.ImeiStr so the QR code is
        /// rebuilt only when the value differs.
        /// </summary>
        private string shownImei;

        public Form1()
        {
            this.Text = "IMEI";
            this.ClientSize = new Size(240, 240);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.pB_QRCode.Dock = DockStyle.Fill;
            this.pB_QRCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.pB_QRCode);
            // Draws again while shown when the IMEI has changed.
            this.timerImei.Interval = 200;
            this.timerImei.Tick += new EventHandler(this.timerImei_Tick);
            this.timerImei.Start();
            this.VisibleChanged += new EventHandler(this.Form1_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
        }

        private void timerImei_Tick(object sender, EventArgs e)
        {
            if (this.Visible && shownImei != FormMain.ImeiStr)
            {
                DrawImei();
            }
        }

        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                DrawImei();
            }
        }

        private void DrawImei()
        {
            shownImei = FormMain.ImeiStr;
            // A null ImeiStr is encoded as an empty string; the code uses ECC level Q and 5 pixels
            // per module, and the Zoom size mode scales the image to the window.
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(shownImei ?? "", QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                this.pB_QRCode.Image = code.GetGraphic(5);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled; other reasons, such as the application
            // exiting, let the form close for real.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                ImeiCloseState = "0";
            }
        }
    }
}
