/*
 * Runs a live preview from the first capture device in a native avicap32 window placed inside a
 * panel, and lets the user freeze a frame, save it as a JPEG and hand its path to subscribers.
 * Load opens the capture window and stores its handle in hHwnd. The capture, settings and closing
 * code all send messages to that handle, and closing destroys it. Taking a photo reads a frame
 * back through the clipboard, shows it in a picture box laid over the hidden panel, and switches
 * the F4 button to a clear action. Selecting saves the frame under UserFace, raises
 * CameraPhotoSelected with the relative path and closes the form. F4, F5 and F6 are registered as
 * hotkeys on activation and routed through ProcessHotkey to the same click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using JalviZo.Skin.Control;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 视频拍照
    /// </summary>
    [Description("视频拍照")]
    public class Camera : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        #region API声明
        //抓取拍摄到画面
        [
        DllImport("avicap32.dll", EntryPoint = "capCreateCaptureWindowA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)
        ]
        public static extern int capCreateCaptureWindowA([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszWindowName, int dwStyle, int x, int y, int nWidth, short nHeight, int hWndParent, int nID);

        //关闭窗口
        [
        DllImport("user32", EntryPoint = "DestroyWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)
        ]
        public static extern bool DestroyWindow(int hndw);

        //发送一个消息给摄像头(主程序引擎变量）（句柄，消息教程定义的编号，值为0或1，为空）
        [
        DllImport("user32", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)
        ]
        public static extern int SendMessage(int hwnd, int wMsg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);

        //设置窗口句柄
        [
        DllImport("user32", EntryPoint = "SetWindowPos", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)
        ]
        public static extern int SetWindowPos(int hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        #endregion

        #region 变量
        /// <summary>
        /// Backing delegate for CameraPhotoSelected, called once with the saved photo's relative
        /// path in button_Selected_Click.
        /// </summary>
        private CameraPhotoSelectedHandler dk;
        /// <summary>
        /// Native capture window handle from capCreateCaptureWindowA; it is the target of every
        /// SendMessage, SetWindowPos and DestroyWindow call here.
        /// </summary>
        private int hHwnd;
        private System.Windows.Forms.Panel videoWindow;
        //捕获的宽度
        private int intWidth;
        //捕获的高度
        private int intHeight;
        //采集设备
        private int intDevice;
        private INTButton button_Gamera;
        private INTButton button_SetUP;
        //是否已经开启捕获
        public bool isOpen;
        /// <summary>
        /// Passed by ref as the capture window name and holds the device index as text, "0" here.
        /// </summary>
        private string refDevice;
        public string fileName = "*";
        /// <summary>
        /// Size the captured frame is scaled to, separate from the panel size; the picture box
        /// stretches whatever size results to fill the panel.
        /// </summary>
        public int width = 400;
        public int height = 300;
        private PictureBox pictureBox_Show;
        private INTButton button_Selected;
        private INTButton button_Close;
        /// <summary>
        /// Counts connection attempts across the recursive OpenCapture calls and is never reset.
        /// </summary>
        private int index;
        #endregion

        /// <summary>
        /// 视频拍照
        /// </summary>
        public Camera()
        {
            // Must run before the two reads below, since it sets the panel to 400x300.
            InitializeComponent();
            //面板宽度
            this.intWidth = this.videoWindow.Width;
            //面板高度
            this.intHeight = this.videoWindow.Height;
        }

        /// <summary>
        /// pictureBox_Show has the same location and size as videoWindow and starts hidden;
        /// capturing and clearing swap which of the two is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Gamera = new INTButton();
            this.button_SetUP = new INTButton();
            this.videoWindow = new System.Windows.Forms.Panel();
            this.pictureBox_Show = new PictureBox();
            this.button_Selected = new INTButton();
            this.button_Close = new INTButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Show)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Gamera
            // 
            this.button_Gamera.BackColor = System.Drawing.Color.Transparent;
            this.button_Gamera.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Gamera.Location = new System.Drawing.Point(50, 355);
            this.button_Gamera.Name = "button_Gamera";
            this.button_Gamera.Size = new System.Drawing.Size(75, 23);
            this.button_Gamera.TabIndex = 0;
            this.button_Gamera.Text = "拍照(F4)";
            this.button_Gamera.UseVisualStyleBackColor = true;
            this.button_Gamera.Click += new System.EventHandler(this.btn_GetCapture_Click);
            // 
            // button_SetUP
            // 
            this.button_SetUP.BackColor = System.Drawing.Color.Transparent;
            this.button_SetUP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SetUP.Location = new System.Drawing.Point(212, 355);
            this.button_SetUP.Name = "button_SetUP";
            this.button_SetUP.Size = new System.Drawing.Size(75, 23);
            this.button_SetUP.TabIndex = 1;
            this.button_SetUP.Text = "设置(F6)";
            this.button_SetUP.UseVisualStyleBackColor = true;
            this.button_SetUP.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // videoWindow
            // 
            this.videoWindow.Location = new System.Drawing.Point(11, 42);
            this.videoWindow.Name = "videoWindow";
            this.videoWindow.Size = new System.Drawing.Size(400, 300);
            this.videoWindow.TabIndex = 4;
            // 
            // pictureBox_Show
            // 
            this.pictureBox_Show.Location = new System.Drawing.Point(11, 42);
            this.pictureBox_Show.Name = "pictureBox_Show";
            this.pictureBox_Show.Size = new System.Drawing.Size(400, 300);
            this.pictureBox_Show.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Show.TabIndex = 0;
            this.pictureBox_Show.TabStop = false;
            this.pictureBox_Show.Visible = false;
            // 
            // button_Selected
            // 
            this.button_Selected.BackColor = System.Drawing.Color.Transparent;
            this.button_Selected.Enabled = false;
            this.button_Selected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Selected.Location = new System.Drawing.Point(131, 355);
            this.button_Selected.Name = "button_Selected";
            this.button_Selected.Size = new System.Drawing.Size(75, 23);
            this.button_Selected.TabIndex = 5;
            this.button_Selected.Text = "选定(F5)";
            this.button_Selected.UseVisualStyleBackColor = true;
            this.button_Selected.Click += new System.EventHandler(this.button_Selected_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Close.Location = new System.Drawing.Point(293, 355);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Camera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(19, 174, 233);
            this.ClientSize = new System.Drawing.Size(423, 387);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Selected);
            this.Controls.Add(this.videoWindow);
            this.Controls.Add(this.pictureBox_Show);
            this.Controls.Add(this.button_SetUP);
            this.Controls.Add(this.button_Gamera);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Camera";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "视频拍照";
            this.Activated += new System.EventHandler(this.Camera_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Camera_FormClosing);
            this.Load += new System.EventHandler(this.Camera_Load);
            this.Controls.SetChildIndex(this.button_Gamera, 0);
            this.Controls.SetChildIndex(this.button_SetUP, 0);
            this.Controls.SetChildIndex(this.pictureBox_Show, 0);
            this.Controls.SetChildIndex(this.videoWindow, 0);
            this.Controls.SetChildIndex(this.button_Selected, 0);
            this.Controls.SetChildIndex(this.button_Close, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Show)).EndInit();
            this.ResumeLayout(false);
        }


        #region 方法

        /// <summary>
        /// 开启采集
        /// </summary>
        private void OpenCapture()
        {
            // Incremented before the attempt, so the first call sees 1 and the retry check below
            // stops after the fourth try.
            this.index++;
            this.intDevice = 0;
            this.refDevice = this.intDevice.ToString();//发送0表示打开第一个摄像头，发送1表示打开第二个摄像头
            // The capture window is created at 640x480 as a child of the panel, then resized to
            // the panel's size once the driver connects.
            this.hHwnd = capCreateCaptureWindowA(ref this.refDevice, 0x50000000, 0, 0, 640, 480, this.videoWindow.Handle.ToInt32(), 0);
            //发送给摄像头
            if (SendMessage(this.hHwnd, 0x40a, this.intDevice, 0) > 0)
            {
                SendMessage(this.hHwnd, 1077, -1, 0);//抓取比较快
                SendMessage(this.hHwnd, 1076, 0x42, 0);//捕获每一帧
                SendMessage(this.hHwnd, 1074, -1, 0);//实现捕获    
                // intWidth and intHeight come from the panel in the constructor, so the preview
                // fills the 400x300 panel.
                SetWindowPos(this.hHwnd, 1, 0, 0, this.intWidth, this.intHeight, 6);
                // This is the only place isOpen becomes true, so it means the connect message
                // returned a positive value.
                this.isOpen = true;
            }
            else
            {
                // Each call bumps index before trying, so the camera gets at most four connect
                // attempts; if all fail, isOpen stays false and the settings action only shows a
                // message.
                if (index <= 3)
                {
                    // Recursion re-creates the capture window and overwrites hHwnd with the new
                    // handle.
                    OpenCapture();
                }
            }
        }
        #endregion

        #region 按钮
        /// <summary>
        /// Custom accessors update dk with a compare-and-swap loop instead of the default event
        /// field.
        /// </summary>
        public event CameraPhotoSelectedHandler CameraPhotoSelected
        {
            add
            {
                CameraPhotoSelectedHandler handler2;
                CameraPhotoSelectedHandler dk = this.dk;
                // The delegate is combined outside any lock and swapped in only if dk has not
                // changed meanwhile; otherwise the loop retries with the newer value.
                do
                {
                    handler2 = dk;
                    CameraPhotoSelectedHandler handler3 = (CameraPhotoSelectedHandler)Delegate.Combine(handler2, value);
                    dk = System.Threading.Interlocked.CompareExchange<CameraPhotoSelectedHandler>(ref this.dk, handler3, handler2);
                }
                while (dk != handler2);
            }
            // Mirrors add using Delegate.Remove; removing a handler that was never added leaves
            // the list unchanged.
            remove
            {
                CameraPhotoSelectedHandler handler2;
                CameraPhotoSelectedHandler dk = this.dk;
                do
                {
                    handler2 = dk;
                    CameraPhotoSelectedHandler handler3 = (CameraPhotoSelectedHandler)Delegate.Remove(handler2, value);
                    dk = System.Threading.Interlocked.CompareExchange<CameraPhotoSelectedHandler>(ref this.dk, handler3, handler2);
                }
                while (dk != handler2);
            }
        }

        /// <summary>
        /// Toggles between two modes: capture when no photo is shown, clear when one is.
        /// </summary>
        private void btn_GetCapture_Click(object sender, EventArgs e)
        {
            // The button text holds the capture state; it must match the text set below exactly,
            // or clearing never runs.
            if (this.button_Gamera.Text == "清除(F4)")
            {
                // Clearing restores the live panel and disables Selected, so F5 cannot save a
                // cleared frame.
                pictureBox_Show.Visible = false;
                pictureBox_Show.Image = null;
                this.videoWindow.Visible = true;
                this.button_Gamera.Text = "拍照(F4)";
                this.button_Selected.Enabled = false;
            }
            else
            {
                try
                {
                    // This message makes the driver copy the current frame to the clipboard, which
                    // is read back below, so any earlier clipboard content is replaced.
                    bool copied = SendMessage(this.hHwnd, 1054, 0, 0) != 0;
                    //得到数据
                    IDataObject data = copied ? Clipboard.GetDataObject() : null;
                    // Shows the "camera not open" message whenever no bitmap came back, including
                    // when the copy message returned 0 on an open camera.
                    if (data != null && data.GetDataPresent(typeof(Bitmap)))
                    {
                        // The frame is scaled to the public width and height, 400x300 unless the
                        // caller changes them.
                        Image Image1 = ((Image)data.GetData(typeof(Bitmap))).GetThumbnailImage(this.width, this.height, null, new IntPtr());
                        pictureBox_Show.Image = Image1;
                        pictureBox_Show.Visible = true;
                        // Keeps the picture box matched to the panel, so a changed width or height
                        // only changes resolution, not the on-screen size.
                        this.pictureBox_Show.Size = this.videoWindow.Size;
                        this.videoWindow.Visible = false;
                        // Selected becomes usable only after a frame has been shown.
                        this.button_Selected.Enabled = true;
                        this.button_Gamera.Text = "清除(F4)";
                    }
                    else
                    {
                        MessageBox.Show("摄像头没有开启,不能抓图,请开启摄像头!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch
                {
                    MessageBox.Show("抓取图像时出现错误!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void button_Selected_Click(object sender, EventArgs e)
        {
            // Reached by F5 too, so with nothing captured it does nothing.
            if (pictureBox_Show.Image == null)
            {
                return;
            }
            //相片文件名
            string filename = DateTime.Now.ToString("yyMMddHHmmssff") + ".jpg";
            string userName = @"\UserFace\";
            //相片存在路径
            string practice = userName + filename;
            // Concatenation works because userName already starts with a backslash.
            if (!Directory.Exists(Application.StartupPath + "" + userName))
            {
                Directory.CreateDirectory(Application.StartupPath + "" + userName);
            }
            //相片保存路径
            using (FileStream fs = File.Create(Application.StartupPath + "" + userName + filename)) pictureBox_Show.Image.Save(fs, ImageFormat.Jpeg);
            // With no subscribers the file is still saved and the form still closes.
            if (this.dk != null)
            {
                this.dk(practice);
            }
            // Closing raises FormClosing, which destroys the capture window.
            this.Close();
        }

        private void btn_set_Click(object sender, EventArgs e)
        {
            // Checking isOpen avoids sending messages to a capture window that never connected.
            if (this.isOpen)
            {
                // Only sent once the driver has connected, since isOpen is set only then.
                SendMessage(this.hHwnd, 1066, 0, 0);
            }
            else
            {
                MessageBox.Show("摄像头没有开启,不能设置,请开启摄像头!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Capture starts on Load rather than in the constructor, because the panel handle passed
        /// as parent must exist.
        /// </summary>
        private void Camera_Load(object sender, EventArgs e)
        {
            this.OpenCapture();
        }
        #endregion
        /// <summary>
        /// 按键的绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Camera_Activated(object sender, EventArgs e)
        {
            // These IDs must match the strings checked in ProcessHotkey.
            AddHotKey(this.Handle, 30, 0, Keys.F4);//拍照(F4)
            // Registration runs on every activation, not just once.
            AddHotKey(this.Handle, 31, 0, Keys.F5);//选定(F5)
            AddHotKey(this.Handle, 32, 0, Keys.F6);//设置(F6)
        }

        /// <summary>
        /// 快捷键调用
        /// </summary>
        /// <param name="hotKeyID"></param>
        public override void ProcessHotkey(string hotKeyID)
        {
            // The base class handles the ID first; any ID other than the three below does nothing
            // more here.
            base.ProcessHotkey(hotKeyID);
            switch (hotKeyID)
            {
                case "30":
                    // The handlers ignore sender and args, so passing null is fine.
                    this.btn_GetCapture_Click(null, null);
                    break;
                case "31":
                    this.button_Selected_Click(null, null);
                    break;
                case "32":
                    this.btn_set_Click(null, null);
                    break;

            }
        }
        /// <summary>
        /// Runs for every close path: the Close button, the close after selecting, and the title
        /// bar.
        /// </summary>
        private void Camera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Destroys the native capture window, which closing the form does not remove on its
            // own.
            DestroyWindow(this.hHwnd);
        }

        /// <summary>
        /// Esc has no case in ProcessHotkey, so this handler is reached only by clicking the
        /// button.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
