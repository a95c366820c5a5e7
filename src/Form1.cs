/*
 * Runs a borderless launcher window that checks it sits in the game's Bin folder, restores saved
 * login settings from the current user's registry, and starts the game executable with the entered
 * credentials and flags. Four remember flags drive both the look of their toggle images and what
 * is written back to the registry when the game starts. The update button fetches a version string
 * from the configured update server and compares it with the registry copy. On a mismatch and user
 * consent, it resolves a download page, downloads an installer to the temp folder with a progress
 * bar, and runs it against the game root. One shared timer animates the status image while the
 * version check or the download is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CSO2_EURU_LAUNCHER
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Remember flags mirror the toggle images; they are set from the registry at startup,
        /// flipped by clicks, and written back only when the game is started successfully.
        /// </summary>
        private bool rememberLogin = false;
        private bool rememberPassword = false;
        private bool rememberConsole = false;
        private bool rememberDebug = false;

        /// <summary>
        /// Raw strings read from the registry at startup; they stay empty if the key or any value
        /// is missing.
        /// </summary>
        string login = "", password = "", console = "", debugi = "";
        /// <summary>
        /// BaseDirectory ends with a directory separator, which the Bin check and every
        /// Substring(0, Length - 4) that yields the game root rely on.
        /// </summary>
        string pathOfExe = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Version text returned by the update server, compared as an exact string with userVer.
        /// </summary>
        private string receivedVer;
        /// <summary>
        /// Version text stored in the registry under "Version"; stays empty if that value cannot be
        /// read.
        /// </summary>
        private string userVer = "";

        /// <summary>
        /// Each pair holds the normal image (B) and the hover or active image (Bh); for the
        /// remember toggles the Bh image is the checked look.
        /// </summary>
        System.Drawing.Image CloseB = global::CSO2_EURU_LAUNCHER.Properties.Resources._close;
        System.Drawing.Image CloseBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._close_h;

        System.Drawing.Image HideB = global::CSO2_EURU_LAUNCHER.Properties.Resources._minimize;
        System.Drawing.Image HideBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._minimize_h;

        System.Drawing.Image RegB = global::CSO2_EURU_LAUNCHER.Properties.Resources._user;
        System.Drawing.Image RegBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._user_h;

        System.Drawing.Image RemLoginB = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
        System.Drawing.Image RemLoginBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._discette;
        System.Drawing.Image RemPasswordB = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
        System.Drawing.Image RemPasswordBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._discette;
        System.Drawing.Image RemConsoleB = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
        System.Drawing.Image RemConsoleBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._galochka;
        System.Drawing.Image RemDebugiB = global::CSO2_EURU_LAUNCHER.Properties.Resources._empty43x43;
        System.Drawing.Image RemDebugiBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._galochka;

        System.Drawing.Image StartB = global::CSO2_EURU_LAUNCHER.Properties.Resources._start;
        System.Drawing.Image StartBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._start_h;

        System.Drawing.Image UpdateB = global::CSO2_EURU_LAUNCHER.Properties.Resources._update;
        System.Drawing.Image UpdateBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._update_h;

        System.Drawing.Image DiscB = global::CSO2_EURU_LAUNCHER.Properties.Resources._discord;
        System.Drawing.Image DiscBh = global::CSO2_EURU_LAUNCHER.Properties.Resources._discord_h;

        /// <summary>
        /// One timer is shared by the version check (changeVerText) and the download
        /// (changeDownlText); each path adds its own Tick handler, and the completion paths remove
        /// it and stop the timer.
        /// </summary>
        System.Windows.Forms.Timer tmUpdateText = new System.Windows.Forms.Timer();

        /// <summary>
        /// Validates the install location before any control is built, so a misplaced launcher
        /// exits without showing the form.
        /// </summary>
        public Form1()
        {
            // The last four characters must be exactly "Bin" plus the separator, so for a base
            // path ending in "Game\Bin\" the check passes; the comparison is case-sensitive.
            if (pathOfExe.Substring(pathOfExe.Length - 4) == "Bin" + Path.DirectorySeparatorChar)
            {
                // All three game libraries must sit next to the launcher; if any one is missing,
                // the process exits.
                if (!File.Exists(pathOfExe + "client.dll") || !File.Exists(pathOfExe + "engine.dll") || !File.Exists(pathOfExe + "server.dll"))
                {
                    MessageBox.Show("Unable to find the game files in the current folder of this launcher. Make sure that game is installed correctly.", "Game files are not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }
            else
            {
                MessageBox.Show("This launcher can be started only from a 'Bin' folder of the game. Make sure that this launcher is located in a 'Bin' folder of the game.", "Started not from a 'Bin' folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            // Controls must exist before afterInitialization assigns images and loads registry
            // values into the text boxes.
            InitializeComponent();
            afterInitialization();
        }

        /// <summary>
        /// Applies the starting images, an optional background override, and input limits, then
        /// restores remembered values from the registry.
        /// </summary>
        private void afterInitialization()
        {
            pictureBox1.Image = this.CloseB;
            pictureBox2.Image = this.RegB;
            // The status strip starts blank; the timer handlers fill it only while a check or
            // download runs.
            pictureBox3.Image = null;
            pictureBox4.Image = this.RemLoginB;
            pictureBox5.Image = this.RemPasswordB;
            pictureBox9.Image = this.RemConsoleB;
            picbox_debugi.Image = this.RemDebugiB;
            pictureBox6.Image = this.StartB;
            pictureBox10.Image = this.UpdateB;
            pictureBox7.Image = this.DiscB;

            // A PNG with this name beside the launcher replaces the built-in background.
            if (File.Exists(pathOfExe + "cso2_global_launcher_bg.png"))
            {
                this.BackgroundImage = Image.FromFile(pathOfExe + "cso2_global_launcher_bg.png");
            }

            // These limits cap what the user can type; stored values are held to tighter lengths
            // when loaded below.
            loginTextBox.MaxLength = 30;
            passwordTextBox.MaxLength = 20;
            passwordTextBox.PasswordChar = '*';

            try
            {
                // The key is opened writable so invalid stored values can be blanked in place; a
                // missing key returns null and nothing is restored.
                RegistryKey launchkey = Registry.CurrentUser.OpenSubKey("Software\\CSO2-GLOBAL-LAUNCHER", true);
                if (launchkey != null)
                {
                    // If any GetValue returns null, ToString throws and the remaining values keep
                    // their empty defaults, because the reads run in order inside one try.
                    try
                    {
                        login = launchkey.GetValue("Login").ToString();
                        password = launchkey.GetValue("Password").ToString();
                        console = launchkey.GetValue("Console").ToString();
                        debugi = launchkey.GetValue("DebugInfo").ToString();
                    }
                    catch (Exception) { }

                    // A stored login is accepted only if it is at most 10 characters of lowercase
                    // letters and digits; otherwise the registry value is cleared and the field
                    // stays empty.
                    if (login != "")
                    {
                        if (login.Length > 10)
                        {
                            launchkey.SetValue("Login", "");
                        }
                        else
                        {
                            if (Regex.IsMatch(login, "^[a-z0-9]*$"))
                            {
                                this.rememberLogin = true;
                                this.loginTextBox.Text = login;
                                // Moves the caret to the start of the restored text.
                                loginTextBox.SelectionStart = 0;
                                this.pictureBox4.Image = RemLoginBh;
                            }
                            else
                            {
                                launchkey.SetValue("Login", "");
                            }
                        }
                    }
                    // A stored password is accepted only if it is at most 8 letters or digits;
                    // otherwise it is cleared from the registry.
                    if (password != "")
                    {
                        if (password.Length > 8)
                        {
                            launchkey.SetValue("Password", "");
                        }
                        else
                        {
                            if (Regex.IsMatch(password, "^[a-zA-Z0-9]*$"))
                            {
                                this.rememberPassword = true;
                                this.passwordTextBox.Text = password;
                                passwordTextBox.SelectionStart = 0;
                                this.pictureBox5.Image = RemPasswordBh;
                            }
                            else
                            {
                                launchkey.SetValue("Password", "");
                            }
                        }
                    }
                    // Any stored value other than empty or "0" counts as on; Start saves these as
                    // "1" or "0".
                    if (console != "" && console != "0")
                    {
                        this.rememberConsole = true;
                        this.pictureBox9.Image = RemConsoleBh;
                    }
                    if (debugi != "" && debugi != "0")
                    {
                        this.rememberDebug = true;
                        this.picbox_debugi.Image = RemDebugiBh;
                    }

                    try
                    {
                        launchkey.Close();
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Timer tick for the download phase: picks one of three status images from the current
        /// second, so with a one-second interval the dots cycle, e.g. second 47 gives 47 % 3 = 2,
        /// the third image.
        /// </summary>
        private void changeDownlText(object sender, EventArgs e)
        {
            List<Bitmap> listOfStatus = new List<Bitmap>();
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._downl1dot);
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._downl2dot);
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._downl3dot);
            int displayStatus = DateTime.Now.Second % listOfStatus.Count;
            pictureBox3.Image = listOfStatus[displayStatus];
        }

        /// <summary>
        /// Same cycling scheme as changeDownlText, using the version-check images.
        /// </summary>
        private void changeVerText(object sender, EventArgs e)
        {
            List<Bitmap> listOfStatus = new List<Bitmap>();
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._ver1dot);
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._ver2dot);
            listOfStatus.Add(global::CSO2_EURU_LAUNCHER.Properties.Resources._ver3dot);
            int displayStatus = DateTime.Now.Second % listOfStatus.Count;
            pictureBox3.Image = listOfStatus[displayStatus];
        }

        /// <summary>
        /// Exits the process at once; nothing is saved to the registry on this path.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            pictureBox1.Image = CloseBh;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = CloseB;
        }

        /// <summary>
        /// Minimizes only when not already minimized.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {
            pictureBox8.Image = HideBh;
        }

        private void pictureBox8_MouseLeave(object sender, EventArgs e)
        {
            pictureBox8.Image = HideB;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://cso2.example/register/");
        }

        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = RegBh;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = RegB;
        }

        /// <summary>
        /// Toggles remembering the login; the choice takes effect in the registry only when Start
        /// succeeds.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (this.rememberLogin == true)
            {
                pictureBox4.Image = RemLoginB;
                this.rememberLogin = false;
            }
            else
            {
                pictureBox4.Image = RemLoginBh;
                this.rememberLogin = true;
            }
        }

        /// <summary>
        /// While hovered, the toggle previews the opposite state: checked shows the empty image and
        /// unchecked shows the checked image.
        /// </summary>
        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
            if (this.rememberLogin == true)
            {
                pictureBox4.Image = RemLoginB;
                return;
            }
            else
            {
                pictureBox4.Image = RemLoginBh;
            }
        }

        /// <summary>
        /// On leave, the image is restored to match the current flag, undoing the hover preview.
        /// </summary>
        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            if (this.rememberLogin == true)
            {
                pictureBox4.Image = RemLoginBh;
                return;
            }
            else
            {
                pictureBox4.Image = RemLoginB;
            }
        }

        /// <summary>
        /// Password toggle, following the same click, hover and leave pattern as the login toggle.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            if (this.rememberPassword == true)
            {
                pictureBox5.Image = RemPasswordB;
                this.rememberPassword = false;
            }
            else
            {
                pictureBox5.Image = RemPasswordBh;
                this.rememberPassword = true;
            }
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            if (this.rememberPassword == true)
            {
                pictureBox5.Image = RemPasswordB;
                return;
            }
            else
            {
                pictureBox5.Image = RemPasswordBh;
            }
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            if (this.rememberPassword == true)
            {
                pictureBox5.Image = RemPasswordBh;
                return;
            }
            else
            {
                pictureBox5.Image = RemPasswordB;
            }
        }

        /// <summary>
        /// Toggles the console flag, which adds the -debug_console argument at start.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            if (this.rememberConsole == true)
            {
                pictureBox9.Image = RemConsoleB;
                this.rememberConsole = false;
            }
            else
            {
                pictureBox9.Image = RemConsoleBh;
                this.rememberConsole = true;
            }
        }

        /// <summary>
        /// Toggles the debug info flag, which adds the -debuginfo argument at start.
        /// </summary>
        private void picbox_debugi_Click(object sender, EventArgs e)
        {
            if (this.rememberDebug == true)
            {
                picbox_debugi.Image = RemDebugiB;
                this.rememberDebug = false;
            }
            else
            {
                picbox_debugi.Image = RemDebugiBh;
                this.rememberDebug = true;
            }
        }

        private void pictureBox9_MouseHover(object sender, EventArgs e)
        {
            if (this.rememberConsole == true)
            {
                pictureBox9.Image = RemConsoleB;
                return;
            }
            else
            {
                pictureBox9.Image = RemConsoleBh;
            }
        }

        private void pictureBox9_MouseLeave(object sender, EventArgs e)
        {
            if (this.rememberConsole == true)
            {
                pictureBox9.Image = RemConsoleBh;
                return;
            }
            else
            {
                pictureBox9.Image = RemConsoleB;
            }
        }

        private void picbox_debugi_MouseHover(object sender, EventArgs e)
        {
            if (this.rememberDebug == true)
            {
                picbox_debugi.Image = RemDebugiB;
                return;
            }
            else
            {
                picbox_debugi.Image = RemDebugiBh;
            }
        }

        private void picbox_debugi_MouseLeave(object sender, EventArgs e)
        {
            if (this.rememberDebug == true)
            {
                picbox_debugi.Image = RemDebugiBh;
                return;
            }
            else
            {
                picbox_debugi.Image = RemDebugiB;
            }
        }

        /// <summary>
        /// Strips every character other than lowercase letters and digits as the user types or
        /// pastes, so the login always matches the format accepted at startup.
        /// </summary>
        private void loginTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Setting Text moves the caret, so the position captured before the replace is put
            // back afterwards.
            int position = tb.SelectionStart;
            tb.Text = Regex.Replace(tb.Text, "[^0-9a-z]", "");
            tb.SelectionStart = position;
        }

        /// <summary>
        /// Same filtering for the password, but uppercase letters are allowed too.
        /// </summary>
        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int position = tb.SelectionStart;
            tb.Text = Regex.Replace(tb.Text, "[^0-9a-zA-Z]", "");
            tb.SelectionStart = position;
        }

        /// <summary>
        /// Checks the inputs in order (login not empty, login longer than 2 characters, password
        /// not empty) and shows a warning for the first one that fails.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (loginTextBox.Text != "")
            {
                if (loginTextBox.Text.Length > 2)
                {
                    if (passwordTextBox.Text != "")
                    {
                        try
                        {
                            // Optional flags are collected with leading spaces so they append
                            // cleanly to the fixed argument string.
                            string addrun = "";
                            if (this.rememberConsole)
                            {
                                addrun += " -debug_console";
                            }
                            if (this.rememberDebug)
                            {
                                addrun += " -debuginfo";
                            }
                            // ip.txt is a relative path, so it resolves against the current
                            // working directory, not pathOfExe; a missing file throws and falls to
                            // the launch error dialog below, with nothing saved.
                            System.Diagnostics.Process.Start(this.pathOfExe + "launcher_patched.exe", "-lang english -masterip " + File.ReadAllText("ip.txt") + " -decryptedfiles -enablecustom -login " + loginTextBox.Text + " -password " + passwordTextBox.Text + addrun);
                            try
                            {
                                // Settings are saved only after the game process starts;
                                // CreateSubKey opens the key or makes it, and a failure here is
                                // ignored so the launcher still exits.
                                RegistryKey launchkey = Registry.CurrentUser.CreateSubKey("Software\\CSO2-GLOBAL-LAUNCHER");
                                // When a remember flag is off, the stored value is overwritten
                                // with empty text or "0" rather than left as it was.
                                launchkey.SetValue("Login", this.rememberLogin ? loginTextBox.Text : "");
                                launchkey.SetValue("Password", this.rememberPassword ? passwordTextBox.Text : "");
                                launchkey.SetValue("Console", this.rememberConsole ? "1" : "0");
                                launchkey.SetValue("DebugInfo", this.rememberDebug ? "1" : "0");
                                launchkey.Close();
                            }
                            catch (Exception) { }
                            Environment.Exit(0);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Cannot launch the game. Make sure that game was installed properly and then use this launcher.", "Launch error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            pictureBox3.Image = null;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please, enter the password and try again.", "Password is not entered", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Please, enter the correct login (3 and more characters) and try again.", "Login is too short", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Please, enter the correct login (3 and more characters) and try again.", "Login is too short", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            pictureBox6.Image = StartBh;
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            pictureBox6.Image = StartB;
        }

        /// <summary>
        /// Maps received bytes to 0–100; an unknown total (not above zero) shows 0, and 5,242,880
        /// of 10,485,760 bytes gives 50.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Maximum = 100;

            double bytesIn, totalBytes, percentage;

            bytesIn = e.BytesReceived;
            totalBytes = e.TotalBytesToReceive;
            percentage = totalBytes > 0 ? (bytesIn / totalBytes) * 100 : 0;

            progressBar1.Value = (int)percentage;
        }

        /// <summary>
        /// Ends the download phase: removes the dot animation handler, stops and disposes the
        /// shared timer, then either reports the error or runs the installer.
        /// </summary>
        private void client_DownloadFileCompletedExternal(object sender, AsyncCompletedEventArgs e)
        {
            this.tmUpdateText.Tick -= new System.EventHandler(changeDownlText);
            this.tmUpdateText.Stop();
            this.tmUpdateText.Dispose();
            if (e.Error != null)
            {
                pictureBox3.Image = null;
                MessageBox.Show("Cannot download update files from the server.", "Downloading failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                progressBar1.Value = 0;
                pictureBox3.Image = null;

                // The installer is given -o with the quoted game root, found by dropping the
                // trailing "Bin" plus separator from pathOfExe.
                System.Diagnostics.Process.Start(Path.GetTempPath() + "cso2-global-update.exe", "-o\"" + pathOfExe.Substring(0, pathOfExe.Length - 4) + "\"");
                MessageBox.Show("Update has been successfully downloaded and installer should appear on the screen.\n\n- Don't change an automatically detected folder and press 'Extract'.\n- Press 'Yes to All' to replace all existing files with the new ones.", "Update is ready for installation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://discord.gg/INVITE_CODE");
        }

        private void pictureBox7_MouseHover(object sender, EventArgs e)
        {
            pictureBox7.Image = DiscBh;
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            pictureBox7.Image = DiscB;
        }

        /// <summary>
        /// Drag state for the borderless window: set on press, cleared on release.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            // Stores the press point in client coordinates, so later moves can be applied as
            // offsets.
            lastLocation = e.Location;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Shifts the window by how far the cursor moved from the press point; pressed at
                // (100, 50) and moved to (110, 55) moves the form by (+10, +5).
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Repaints at once so the window follows the cursor smoothly while dragging.
                this.Update();
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Downloads the given page and returns the first http or https URL beginning with
        /// "download", up to a double quote, or an empty string if none matches.
        /// </summary>
        public string GetDownloadLink(string urlfrommediafire, out string filename)
        {

            using (WebClient client = new WebClient())
            {
                // No proxy is used, and browser-like headers are sent so the page is served as it
                // is to a browser.
                client.Proxy = null;
                client.Headers[HttpRequestHeader.UserAgent] = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/63.0.3239.132 Safari/537.36";
                client.Headers[HttpRequestHeader.AcceptLanguage] = "zh-CN,zh;q=0.9";
                client.Encoding = Encoding.UTF8;

                string page = client.DownloadString(urlfrommediafire);
                Regex reglink = new Regex(@"http://download[^""]+|https://download[^""]+");
                MatchCollection matches = reglink.Matches(page);
                if (matches.Count >= 1)
                {
                    string realUri = matches[0].Value;
                    // The file name is the URL-unescaped text after the last slash, so a final
                    // segment "game%20update.exe" yields "game update.exe"; callers ignore it.
                    filename = System.Uri.UnescapeDataString(realUri.Substring(realUri.LastIndexOf('/') + 1));
                    return realUri;
                }
            }
            filename = "";
            return "";
        }

        /// <summary>
        /// Starts the version animation, clears any old installer from temp, copies a local ver.txt
        /// into the registry, then asks the server for the current version asynchronously.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            this.tmUpdateText.Interval = 1000;
            this.tmUpdateText.Tick += new System.EventHandler(changeVerText);
            this.tmUpdateText.Start();

            try
            {
                // Removes any previous installer so a failed download cannot leave an older file
                // to be run.
                File.Delete(Path.GetTempPath() + "cso2-global-update.exe");
            }
            catch (Exception) { }

            // A ver.txt in the game root is moved into the registry "Version" value and then
            // deleted, so the local version is read from the registry from then on.
            if (File.Exists(pathOfExe.Substring(0, pathOfExe.Length - 4) + "ver.txt"))
            {
                var verdata = File.ReadAllText(pathOfExe.Substring(0, pathOfExe.Length - 4) + "ver.txt");
                RegistryKey launchkey = Registry.CurrentUser.OpenSubKey("Software\\CSO2-GLOBAL-LAUNCHER", true);
                if (launchkey != null)
                {
                    launchkey.SetValue("Version", verdata);
                    try
                    {
                        launchkey.Close();
                    }
                    catch (Exception) { }
                }
                else
                {
                    try
                    {
                        launchkey.Close();
                    }
                    catch (Exception) { }

                    RegistryKey launchkey2 = Registry.CurrentUser.CreateSubKey("Software\\CSO2-GLOBAL-LAUNCHER");
                    launchkey2.SetValue("Version", verdata);
                    try
                    {
                        launchkey2.Close();
                    }
                    catch (Exception) { }
                }
                File.Delete(pathOfExe.Substring(0, pathOfExe.Length - 4) + "ver.txt");
            }

            try
            {
                WebClient client = new WebClient();
                // WebClient started from the UI thread raises its completion event on that thread,
                // so this handler can update controls and show dialogs directly.
                client.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler((object sender2, DownloadStringCompletedEventArgs e2) =>
                {
                    // The version request is done, so its animation is torn down before any dialog
                    // appears, whatever the result.
                    client.Dispose();
                    tmUpdateText.Tick -= new System.EventHandler(changeVerText);
                    tmUpdateText.Stop();
                    tmUpdateText.Dispose();
                    if (e2.Error != null)
                    {
                        MessageBox.Show("Unable to receive a version info from the server.", "Version comparison", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        receivedVer = e2.Result;
                        pictureBox3.Image = null;
                    }
                    // With the key present, a differing version (including an unreadable one,
                    // which leaves userVer empty) offers the update; equal strings end silently.
                    RegistryKey launchkey = Registry.CurrentUser.OpenSubKey("Software\\CSO2-GLOBAL-LAUNCHER", true);
                    if (launchkey != null)
                    {
                        try
                        {
                            userVer = launchkey.GetValue("Version").ToString();
                            try
                            {
                                launchkey.Close();
                            }
                            catch (Exception) { }
                        }
                        catch (Exception) { }

                        if (userVer != receivedVer)
                        {

                            if (MessageBox.Show("Looks like you have an outdated version of the game. The latest update was released on " + receivedVer + ". Do you want to install the latest update now?", "Version comparison", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                // Second request: link.txt holds the address of a download page
                                // that GetDownloadLink resolves to the file URL.
                                WebClient linkClient = new WebClient();
                                linkClient.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler((object sender3, DownloadStringCompletedEventArgs e3) =>
                                {
                                    linkClient.Dispose();
                                    if (e3.Error != null)
                                    {
                                        MessageBox.Show("Unable to get download link for the update.", "Getting download link failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else
                                    {
                                        // Reuses the shared timer with the download animation for
                                        // the file transfer.
                                        this.tmUpdateText.Interval = 1000;
                                        this.tmUpdateText.Tick += new System.EventHandler(changeDownlText);
                                        this.tmUpdateText.Start();
                                        WebClient client = new WebClient();
                                        client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                                        client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompletedExternal);
                                        string actualFilename;
                                        try
                                        {
                                            // An empty link from GetDownloadLink makes the Uri
                                            // constructor throw, which is routed into the
                                            // completion handler as an error, so the user sees the
                                            // failure dialog.
                                            string downloadLink = GetDownloadLink(e3.Result, out actualFilename);
                                            client.DownloadFileAsync(new System.Uri(downloadLink), Path.GetTempPath() + "cso2-global-update.exe");
                                        }
                                        catch (Exception ex)
                                        {
                                            client_DownloadFileCompletedExternal(client, new AsyncCompletedEventArgs(ex, false, null));
                                        }
                                    }
                                });
                                linkClient.DownloadStringAsync(new System.Uri(ConfigurationManager.AppSettings["UpdateServer"] + "link.txt"));

                            }
                        }
                    }
                    else
                    {
                        // Without the launcher's registry key the user version is unknown, so an
                        // update is always offered, except for one server version string that asks
                        // for a full reinstall instead.
                        try
                        {
                            launchkey.Close();
                        }
                        catch (Exception) { }

                        if (receivedVer == "29 may 2022")
                        {
                            MessageBox.Show("Looks like you have an outdated version of the game. The latest update was released on 29 may 2022, but you have to redownload the whole game to update it properly.", "Version comparison", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (MessageBox.Show("Looks like you have an outdated version of the game. The latest update was released on " + receivedVer + ". Do you want to install the latest update now?", "Version comparison", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            WebClient linkClient = new WebClient();
                            linkClient.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler((object sender3, DownloadStringCompletedEventArgs e3) =>
                            {
                                linkClient.Dispose();
                                if (e3.Error != null)
                                {
                                    MessageBox.Show("Unable to get download link for the update.", "Getting download link failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    this.tmUpdateText.Interval = 1000;
                                    this.tmUpdateText.Tick += new System.EventHandler(changeDownlText);
                                    this.tmUpdateText.Start();
                                    WebClient client = new WebClient();
                                    client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompletedExternal);
                                    string actualFilename;
                                    try
                                    {
                                        string downloadLink = GetDownloadLink(e3.Result, out actualFilename);
                                        client.DownloadFileAsync(new System.Uri(downloadLink), Path.GetTempPath() + "cso2-global-update.exe");
                                    }
                                    catch (Exception ex)
                                    {
                                        client_DownloadFileCompletedExternal(client, new AsyncCompletedEventArgs(ex, false, null));
                                    }
                                }
                            });
                            linkClient.DownloadStringAsync(new System.Uri(ConfigurationManager.AppSettings["UpdateServer"] + "link.txt"));

                        }
                    }
                });
                // The update server base address comes from the app configuration's UpdateServer
                // setting and is joined directly with "ver.txt", so it needs a trailing slash.
                client.DownloadStringAsync(new System.Uri(ConfigurationManager.AppSettings["UpdateServer"] + "ver.txt"));
            }
            catch (Exception)
            {
                // A synchronous failure starting the request, such as a missing or malformed
                // UpdateServer value, undoes the animation and reports the failure the same way.
                this.tmUpdateText.Tick -= new System.EventHandler(changeVerText);
                this.tmUpdateText.Stop();
                this.tmUpdateText.Dispose();
                MessageBox.Show("Unable to receive a version info from the server.", "Version comparison", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBox10_MouseHover(object sender, EventArgs e)
        {
            pictureBox10.Image = UpdateBh;
        }

        private void pictureBox10_MouseLeave(object sender, EventArgs e)
        {
            pictureBox10.Image = UpdateB;
        }
    }
}
