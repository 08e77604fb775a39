/*
 * Builds and runs a modal settings dialog whose three pages (general, colors, ping tool) are
 * swapped by the icon buttons along its top. The constructor fills the color and language lists,
 * copies every stored setting into its control, sets the localized captions and picks the start
 * page. Choosing a language applies it to the dialog at once as a preview. Save checks the host
 * text, writes all values back to the application settings and persists them. However the dialog
 * closes, the language stored in the settings is reapplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RenleBex.Text;
using LTEWatch.Properties;

namespace RenleBex
{
    /// <summary>
    /// Each value pairs one icon button with the panel that changePage shows for it.
    /// </summary>
    enum PageType
    {
        Generic,Colors,PingTool
    }
    public class FormSettings : Form
    {
        /// <summary>
        /// Null until the first changePage call, so that first call never matches and always lays
        /// out a page.
        /// </summary>
        private PageType? selectedPage;
        private IContainer components = null;
        private GroupBox groupBoxAccessData;
        private TextBox textPassword;
        private Label labelDescPassword;
        private TextBox textHost;
        private Label labelDescAddress;
        private Button btnSave;
        private Button btnAbort;
        private GroupBox groupBoxAdvanced;
        private Label labelDescTime;
        private Label labelDescUpdateInt;
        private NumericUpDown numericUpdatingInterval;
        private Label labelDescSecUpdate;
        private NumericUpDown numericHistoryTime;
        private Label labelDescSecDiagrams;
        private ComboBox comboBoxFirstColor;
        private ComboBox comboBoxSecondColor;
        private Label labelDescLineColorB;
        private Label labelDescLineColorA;
        private GroupBox groupBoxDiagramMain;
        private Panel panelGeneric;
        private ButtonEx btnGeneric;
        private ButtonEx btnColors;
        private ButtonEx btnPingTool;
        private Panel panelColors;
        private GroupBox groupBoxDiagramPingTool;
        private Label labelDescPingLineColor;
        private ComboBox comboBoxPingColor;
        private TrackBar trackMainColorOpacity;
        private Label labelDescOpacity;
        private Label labelDescOpacityB;
        private TrackBar trackPingColorOpacity;
        private CheckBox checkBoxWindowSave;
        private CheckBox checkBoxWindowTopMost;
        private Panel panelPingTool;
        private GroupBox groupBoxPingTool;
        private Label labelDescTraceDelay;
        private NumericUpDown numericTtl;
        private Label labelDescTtl;
        private NumericUpDown numericTimeOut;
        private Label labelDescTimeOut;
        private NumericUpDown numericTraceDelay;
        private NumericUpDown numericBufferSize;
        private Label labelDescBufferSize;
        private Label labelDescLang;
        private ComboBox comboBoxLang;

        public FormSettings(bool wrongPass = false)
        {
            this.InitializeComponent();
            // Makes ShowDialog report OK when the dialog is closed through Save; closing through
            // Abort leaves the default Cancel result of a modal form.
            this.btnSave.DialogResult = DialogResult.OK;
            changePage(PageType.Generic);
            this.Icon = IconTools.GetIcon(new IconStruct(IconResource.imageresDLL, 109, ShellIconSize.SmallIcon));
            // The three color lists get the same entries in the same order, so a stored color
            // index means the same color in each of them and in ColorContainer.
            foreach (graphColor cColor in ColorContainer.Get())
            {
                comboBoxFirstColor.Items.Add(cColor);
                comboBoxSecondColor.Items.Add(cColor);
                comboBoxPingColor.Items.Add(cColor);
            }
            foreach (Language cLang in LanguageContainer.Get())
            {
                comboBoxLang.Items.Add(cLang);
            }
            this.textHost.Text = Settings.Default.Host;
            // Reverses the CryptString encryption done in btnSave_Click, turning the stored
            // password back into plain text for the box.
            this.textPassword.Text = CryptString.ToInsecureString(CryptString.DecryptString(Settings.Default.Password));
            // NumericUpDown and TrackBar throw ArgumentOutOfRangeException if a stored value lies
            // outside the ranges set in InitializeComponent, so any stored value must stay inside
            // those bounds.
            this.numericUpdatingInterval.Value = Settings.Default.UpdatingInterval;
            this.numericHistoryTime.Value = Settings.Default.HistoryTime;
            // A stored index must fit the list filled above; a ComboBox throws
            // ArgumentOutOfRangeException for an index past its last item.
            this.comboBoxFirstColor.SelectedIndex = Settings.Default.FirstColor;
            this.comboBoxSecondColor.SelectedIndex = Settings.Default.SecondColor;
            this.comboBoxPingColor.SelectedIndex = Settings.Default.PingColor;
            // Setting this index raises comboBoxLang_SelectedIndexChanged, which applies that
            // language and runs SetLanguage once before the explicit call below.
            this.comboBoxLang.SelectedIndex = LanguageContainer.GetIndexByPrefix(Settings.Default.Language);
            this.trackMainColorOpacity.Value = Settings.Default.MainColorOpacity;
            this.trackPingColorOpacity.Value = Settings.Default.PingColorOpacity;
            this.checkBoxWindowSave.Checked = Settings.Default.CenterWindow;
            this.checkBoxWindowTopMost.Checked = Settings.Default.TopMostWindow;
            this.numericTraceDelay.Value = Settings.Default.TraceDelay;
            this.numericTimeOut.Value = Settings.Default.TimeOut;
            this.numericBufferSize.Value = Settings.Default.BufferSize;
            this.numericTtl.Value = Settings.Default.MaxTtl;
       
            btnAbort.Image =
              IconTools.GetIcon(new IconStruct(IconResource.shell32Dll, 131, ShellIconSize.SmallIcon)).ToBitmap();
            btnAbort.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.Image =
               IconTools.GetIcon(new IconStruct(IconResource.shell32Dll, 144, ShellIconSize.SmallIcon)).ToBitmap();
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGeneric.SetIcon(IconTools.GetIcon(new IconStruct(IconResource.imageresDLL, 109, ShellIconSize.LargeIcon)));
            btnColors.SetIcon(IconTools.GetIcon(new IconStruct(IconResource.imageresDLL, 65, ShellIconSize.LargeIcon)));
            btnPingTool.SetIcon(IconTools.GetIcon(new IconStruct(IconResource.imageresDLL, 144, ShellIconSize.LargeIcon)));
            SetLanguage();

            // Abort gets the focus by default; when the caller passes wrongPass, the password box
            // takes it instead so the user can retype it right away.
            btnAbort.Select();
            if (wrongPass)
            {

                textPassword.Select();
            }
        }

        /// <summary>
        /// Called after construction, on each language change and after saving. Every caption is
        /// read again from Localization, so a change is visible at once without reopening the
        /// dialog.
        /// </summary>
        public void SetLanguage()
        {
            this.Text =
                Localization.getString("LANG_Settings");
            btnGeneric.Text =
            Localization.getString("LANG_Generic");
            btnColors.Text =
               Localization.getString("LANG_Style");
            btnSave.Text =
               Localization.getString("LANG_Save");
            btnAbort.Text =
               Localization.getString("LANG_Cancel");
            groupBoxAccessData.Text =
            Localization.getString("LANG_Accessdata");
            groupBoxAdvanced.Text =
           Localization.getString("LANG_Advanced");
            groupBoxDiagramMain.Text=
            Localization.getString("LANG_Diagrammain");
            groupBoxDiagramPingTool.Text=
              Localization.getString("LANG_Diagrampingtool");
            labelDescAddress.Text =
              Localization.getString("LANG_Address");
            labelDescPassword.Text =
               Localization.getString("LANG_Password");
            labelDescLang.Text =
               Localization.getString("LANG_Language");
            labelDescUpdateInt.Text =
                Localization.getString("LANG_Updateint");
            labelDescTime.Text =
              Localization.getString("LANG_Timediagrams");
            labelDescSecUpdate.Text =
              Localization.getString("LANG_Updateintdesc");
            labelDescSecDiagrams.Text =
              Localization.getString("LANG_Diagramsdesc");
            labelDescOpacity.Text =
            labelDescOpacityB.Text = Localization.getString("LANG_Opacity");
            labelDescLineColorA.Text =
                Localization.getString("LANG_First") + " " + Localization.getString("LANG_Linecolor");
            labelDescLineColorB.Text =
               Localization.getString("LANG_Secondword") + " " + Localization.getString("LANG_Linecolor");
            labelDescPingLineColor.Text =
              Localization.getString("LANG_Linecolor");
            checkBoxWindowSave.Text =
              Localization.getString("LANG_Windowsave");
            checkBoxWindowTopMost.Text =
              Localization.getString("LANG_Windowtopmost");
        }
        /// <summary>
        /// Shared by all four owner-drawn lists: every item is 16 pixels high, which the draw
        /// handlers use to size the swatch and the flag.
        /// </summary>
        private void comboBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 16;
            e.ItemWidth = 260;
        }



        /// <summary>
        /// Draws one color entry as a swatch followed by its name. Alpha comes from the main
        /// opacity slider for the first two lists and from the ping slider otherwise. With 16-pixel
        /// items the swatch is 16 wide and 12 high at top+2, and the text starts 20 pixels right of
        /// the item's left edge.
        /// </summary>
        private void comboBoxColor_DrawItem(object sender, DrawItemEventArgs e)
        {


            float fontSize = 9;

            Color cColor = Color.FromArgb(sender == comboBoxFirstColor || sender == comboBoxSecondColor ? trackMainColorOpacity.Value : trackPingColorOpacity.Value,
                ColorContainer.GetColor(e.Index));

            e.DrawBackground();
            Rectangle colorRect = new Rectangle(3, e.Bounds.Top + 2, e.Bounds.Height, e.Bounds.Height - 4);
            using (SolidBrush colorBrush = new SolidBrush(cColor))
                e.Graphics.FillRectangle(colorBrush, colorRect);
            using (Font rFont = new Font(comboBoxFirstColor.Font.Name, fontSize, FontStyle.Regular))
                e.Graphics.DrawString(ColorContainer.GetText(e.Index), rFont, Brushes.Black,
                    new RectangleF(e.Bounds.X + colorRect.Width + 4, e.Bounds.Y - 1, e.Bounds.Width, e.Bounds.Height));
            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Same layout as the color entries, but a fixed 16×11 image taken from LanguageContainer
        /// replaces the swatch.
        /// </summary>
        private void comboBoxLang_DrawItem(object sender, DrawItemEventArgs e)
        {


            float fontSize = 9;


            e.DrawBackground();
            Rectangle colorRect = new Rectangle(4, e.Bounds.Top + 2, 16, 11);
            e.Graphics.DrawImage(LanguageContainer.GetImage(e.Index), colorRect);
            using (Font rFont = new Font(comboBoxFirstColor.Font.Name, fontSize, FontStyle.Regular))
                e.Graphics.DrawString(LanguageContainer.GetText(e.Index), rFont, Brushes.Black,
                    new RectangleF(e.Bounds.X + colorRect.Width + 4, e.Bounds.Y - 1, e.Bounds.Width, e.Bounds.Height));
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Both sliders share this handler; every color list is redrawn so its swatches pick up the
        /// new alpha, which ranges from 100 to 255.
        /// </summary>
        private void trackOpacity_ValueChanged(object sender, EventArgs e)
        {
            comboBoxFirstColor.Refresh();
            comboBoxSecondColor.Refresh();
            comboBoxPingColor.Refresh();
        }

        /// <summary>
        /// Applies the chosen language as a preview only; nothing is stored until Save, and
        /// OnFormClosed falls back to the stored language.
        /// </summary>
        private void comboBoxLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxLang.SelectedItem != null)
            {
                Localization.UpdateLanguage(
                    LanguageContainer.GetPrefix(comboBoxLang.SelectedIndex));
                SetLanguage();
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // However the dialog is closed, the saved language is the one that stays.
            Localization.UpdateLanguage(Settings.Default.Language);
            base.OnFormClosed(e);
        }






        /// <summary>
        /// Takes the trimmed host only if it matches the IP address, host name or domain name
        /// pattern. Otherwise it shows a notice and saves the built-in default host instead. All
        /// other values are saved regardless.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String cHost = "fritz.box";
            if (Regex.IsMatch(textHost.Text.Trim(), GlobalVar.ValidIpAddressRegex))
            {
                cHost = textHost.Text.Trim();
            }
            else
            if (Regex.IsMatch(textHost.Text.Trim(), GlobalVar.ValidHostnameRegex))
            {
                cHost = textHost.Text.Trim();
            }
            else
            if (Regex.IsMatch(textHost.Text.Trim(), GlobalVar.ValidDomainName))
            {
                cHost = textHost.Text.Trim();
            }
            else
                MessageBox.Show(Localization.getString("LANG_Novalidaddress"),
                  Localization.getString("LANG_Notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The new language is applied before Save, and it is written to
            // Settings.Default.Language, so the reset in OnFormClosed keeps it rather than undoing
            // it.
            String cLang = LanguageContainer.GetPrefix(comboBoxLang.SelectedIndex);
            Localization.UpdateLanguage(cLang);
            Settings.Default.Host = cHost;
            Settings.Default.Password = CryptString.EncryptString(CryptString.ToSecureString(textPassword.Text));
            // The interval is stored as a decimal with its one decimal place. The other numbers
            // are converted to int; their controls have no decimal places, so the conversion is
            // exact.
            Settings.Default.UpdatingInterval = numericUpdatingInterval.Value;
            Settings.Default.HistoryTime = Convert.ToInt32(numericHistoryTime.Value);
            Settings.Default.FirstColor = comboBoxFirstColor.SelectedIndex;
            Settings.Default.SecondColor = comboBoxSecondColor.SelectedIndex;
            Settings.Default.PingColor = comboBoxPingColor.SelectedIndex;
            Settings.Default.Language = cLang;
            Settings.Default.MainColorOpacity = trackMainColorOpacity.Value;
            Settings.Default.PingColorOpacity = trackPingColorOpacity.Value;
            Settings.Default.CenterWindow = checkBoxWindowSave.Checked;
            Settings.Default.TopMostWindow = checkBoxWindowTopMost.Checked;
            Settings.Default.TraceDelay = Convert.ToInt32(numericTraceDelay.Value);
            Settings.Default.TimeOut = Convert.ToInt32(numericTimeOut.Value);
            Settings.Default.BufferSize = Convert.ToInt32(numericBufferSize.Value);
            Settings.Default.MaxTtl = Convert.ToInt32(numericTtl.Value);
            // Only this call persists the values; the assignments above change the in-memory
            // settings alone.
            Settings.Default.Save();
            SetLanguage();
            Close();
        }


        private void btnGeneric_Click(object sender, EventArgs e)
        {
            changePage(PageType.Generic);
        }

        private void btnColors_Click(object sender, EventArgs e)
        {
            changePage(PageType.Colors);
        }

        private void btnPingTool_Click(object sender, EventArgs e)
        {
            changePage(PageType.PingTool);
        }

        /// <summary>
        /// Hides every Panel and deselects every ButtonEx placed directly on the form, then shows
        /// the panel and selects the button that belong to the requested page. A request for the
        /// page already shown does nothing.
        /// </summary>
        private void changePage(PageType page)
        {
            if (page != selectedPage)
            {
                foreach (Control cC in this.Controls)
                {
                    if (cC is ButtonEx)
                        ((ButtonEx)cC).SetSelected(false);
                    if (cC is Panel)
                        ((Panel)cC).Visible = false;
                    switch (page)
                    {

                        case PageType.Generic: this.btnGeneric.SetSelected(true); panelGeneric.Visible = true;
                            break;
                        case PageType.Colors: this.btnColors.SetSelected(true); panelColors.Visible = true;
                            break;
                        case PageType.PingTool: this.btnPingTool.SetSelected(true); panelPingTool.Visible = true;
                            break;
                    }
                }
                selectedPage = page;
            }
        }

        /// <summary>
        /// Disposes the container that holds non-control components and then lets the base Form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The numeric ranges set here
        /// are the bounds the constructor's values must respect: interval 1.1 to 10.0 seconds in
        /// steps of 0.1, history 30 to 300 in steps of 5, trace delay and timeout 1000 to 10000 in
        /// steps of 100, TTL 1 to 256, buffer 32 to 1024 in steps of 32. Both opacity sliders run
        /// from 100 to 255. The captions set here are overwritten by SetLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAccessData = new GroupBox();
            this.textPassword = new TextBox();
            this.labelDescPassword = new Label();
            this.textHost = new TextBox();
            this.labelDescAddress = new Label();
            this.btnSave = new Button();
            this.btnAbort = new Button();
            this.groupBoxAdvanced = new GroupBox();
            this.comboBoxLang = new ComboBox();
            this.checkBoxWindowTopMost = new CheckBox();
            this.labelDescLang = new Label();
            this.checkBoxWindowSave = new CheckBox();
            this.numericHistoryTime = new NumericUpDown();
            this.numericUpdatingInterval = new NumericUpDown();
            this.labelDescSecUpdate = new Label();
            this.labelDescTime = new Label();
            this.labelDescUpdateInt = new Label();
            this.labelDescSecDiagrams = new Label();
            this.comboBoxFirstColor = new ComboBox();
            this.comboBoxSecondColor = new ComboBox();
            this.labelDescLineColorB = new Label();
            this.labelDescLineColorA = new Label();
            this.groupBoxDiagramMain = new GroupBox();
            this.labelDescOpacity = new Label();
            this.trackMainColorOpacity = new TrackBar();
            this.panelGeneric = new Panel();
            this.panelColors = new Panel();
            this.groupBoxDiagramPingTool = new GroupBox();
            this.labelDescOpacityB = new Label();
            this.trackPingColorOpacity = new TrackBar();
            this.labelDescPingLineColor = new Label();
            this.comboBoxPingColor = new ComboBox();
            this.panelPingTool = new Panel();
            this.groupBoxPingTool = new GroupBox();
            this.numericBufferSize = new NumericUpDown();
            this.labelDescBufferSize = new Label();
            this.numericTtl = new NumericUpDown();
            this.labelDescTtl = new Label();
            this.numericTimeOut = new NumericUpDown();
            this.labelDescTimeOut = new Label();
            this.numericTraceDelay = new NumericUpDown();
            this.labelDescTraceDelay = new Label();
            this.btnPingTool = new ButtonEx();
            this.btnColors = new ButtonEx();
            this.btnGeneric = new ButtonEx();
            this.groupBoxAccessData.SuspendLayout();
            this.groupBoxAdvanced.SuspendLayout();
            ((ISupportInitialize)(this.numericHistoryTime)).BeginInit();
            ((ISupportInitialize)(this.numericUpdatingInterval)).BeginInit();
            this.groupBoxDiagramMain.SuspendLayout();
            ((ISupportInitialize)(this.trackMainColorOpacity)).BeginInit();
            this.panelGeneric.SuspendLayout();
            this.panelColors.SuspendLayout();
            this.groupBoxDiagramPingTool.SuspendLayout();
            ((ISupportInitialize)(this.trackPingColorOpacity)).BeginInit();
            this.panelPingTool.SuspendLayout();
            this.groupBoxPingTool.SuspendLayout();
            ((ISupportInitialize)(this.numericBufferSize)).BeginInit();
            ((ISupportInitialize)(this.numericTtl)).BeginInit();
            ((ISupportInitialize)(this.numericTimeOut)).BeginInit();
            ((ISupportInitialize)(this.numericTraceDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAccessData
            // 
            this.groupBoxAccessData.Controls.Add(this.textPassword);
            this.groupBoxAccessData.Controls.Add(this.labelDescPassword);
            this.groupBoxAccessData.Controls.Add(this.textHost);
            this.groupBoxAccessData.Controls.Add(this.labelDescAddress);
            this.groupBoxAccessData.Location = new Point(4, 6);
            this.groupBoxAccessData.Name = "groupBoxAccessData";
            this.groupBoxAccessData.Size = new Size(274, 70);
            this.groupBoxAccessData.TabIndex = 0;
            this.groupBoxAccessData.TabStop = false;
            this.groupBoxAccessData.Text = "Zugangsdaten";
            // 
            // textPassword
            // 
            this.textPassword.Location = new Point(132, 41);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new Size(130, 20);
            this.textPassword.TabIndex = 3;
            // 
            // labelDescPassword
            // 
            this.labelDescPassword.AutoSize = true;
            this.labelDescPassword.Location = new Point(7, 44);
            this.labelDescPassword.Name = "labelDescPassword";
            this.labelDescPassword.Size = new Size(50, 13);
            this.labelDescPassword.TabIndex = 2;
            this.labelDescPassword.Text = "Passwort";
            // 
            // textHost
            // 
            this.textHost.Location = new Point(132, 16);
            this.textHost.Name = "textHost";
            this.textHost.Size = new Size(130, 20);
            this.textHost.TabIndex = 1;
            // 
            // labelDescAddress
            // 
            this.labelDescAddress.AutoSize = true;
            this.labelDescAddress.Location = new Point(7, 19);
            this.labelDescAddress.Name = "labelDescAddress";
            this.labelDescAddress.Size = new Size(91, 13);
            this.labelDescAddress.TabIndex = 0;
            this.labelDescAddress.Text = "Adresse (IP/Host)";
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(56, 298);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Speichern";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(152, 298);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(90, 26);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "Abbrechen";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            // 
            // groupBoxAdvanced
            // 
            this.groupBoxAdvanced.Controls.Add(this.comboBoxLang);
            this.groupBoxAdvanced.Controls.Add(this.checkBoxWindowTopMost);
            this.groupBoxAdvanced.Controls.Add(this.labelDescLang);
            this.groupBoxAdvanced.Controls.Add(this.checkBoxWindowSave);
            this.groupBoxAdvanced.Controls.Add(this.numericHistoryTime);
            this.groupBoxAdvanced.Controls.Add(this.numericUpdatingInterval);
            this.groupBoxAdvanced.Controls.Add(this.labelDescSecUpdate);
            this.groupBoxAdvanced.Controls.Add(this.labelDescTime);
            this.groupBoxAdvanced.Controls.Add(this.labelDescUpdateInt);
            this.groupBoxAdvanced.Controls.Add(this.labelDescSecDiagrams);
            this.groupBoxAdvanced.Location = new Point(4, 80);
            this.groupBoxAdvanced.Name = "groupBoxAdvanced";
            this.groupBoxAdvanced.Size = new Size(274, 139);
            this.groupBoxAdvanced.TabIndex = 4;
            this.groupBoxAdvanced.TabStop = false;
            this.groupBoxAdvanced.Text = "Erweitert";
            // 
            // comboBoxLang
            // 
            this.comboBoxLang.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxLang.DropDownHeight = 200;
            this.comboBoxLang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLang.FormattingEnabled = true;
            this.comboBoxLang.IntegralHeight = false;
            this.comboBoxLang.Location = new Point(132, 14);
            this.comboBoxLang.Name = "comboBoxLang";
            this.comboBoxLang.Size = new Size(130, 21);
            this.comboBoxLang.TabIndex = 12;
            this.comboBoxLang.DrawItem += new DrawItemEventHandler(this.comboBoxLang_DrawItem);
            this.comboBoxLang.MeasureItem += new MeasureItemEventHandler(this.comboBox_MeasureItem);
            this.comboBoxLang.SelectedIndexChanged += new EventHandler(this.comboBoxLang_SelectedIndexChanged);
            // 
            // checkBoxWindowTopMost
            // 
            this.checkBoxWindowTopMost.AutoSize = true;
            this.checkBoxWindowTopMost.Location = new Point(10, 115);
            this.checkBoxWindowTopMost.Name = "checkBoxWindowTopMost";
            this.checkBoxWindowTopMost.Size = new Size(165, 17);
            this.checkBoxWindowTopMost.TabIndex = 8;
            this.checkBoxWindowTopMost.Text = "Fenster immer im Vordergrund";
            this.checkBoxWindowTopMost.UseVisualStyleBackColor = true;
            // 
            // labelDescLang
            // 
            this.labelDescLang.AutoSize = true;
            this.labelDescLang.Location = new Point(7, 20);
            this.labelDescLang.Name = "labelDescLang";
            this.labelDescLang.Size = new Size(47, 13);
            this.labelDescLang.TabIndex = 4;
            this.labelDescLang.Text = "Sprache";
            // 
            // checkBoxWindowSave
            // 
            this.checkBoxWindowSave.AutoSize = true;
            this.checkBoxWindowSave.Location = new Point(10, 93);
            this.checkBoxWindowSave.Name = "checkBoxWindowSave";
            this.checkBoxWindowSave.Size = new Size(146, 17);
            this.checkBoxWindowSave.TabIndex = 7;
            this.checkBoxWindowSave.Text = "Fensterposition speichern";
            this.checkBoxWindowSave.UseVisualStyleBackColor = true;
            // 
            // numericHistoryTime
            // 
            this.numericHistoryTime.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericHistoryTime.Location = new Point(133, 66);
            this.numericHistoryTime.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericHistoryTime.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericHistoryTime.Name = "numericHistoryTime";
            this.numericHistoryTime.Size = new Size(47, 20);
            this.numericHistoryTime.TabIndex = 5;
            this.numericHistoryTime.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // numericUpdatingInterval
            // 
            this.numericUpdatingInterval.DecimalPlaces = 1;
            this.numericUpdatingInterval.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpdatingInterval.Location = new Point(133, 40);
            this.numericUpdatingInterval.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpdatingInterval.Minimum = new decimal(new int[] { 11, 0, 0, 65536 });
            this.numericUpdatingInterval.Name = "numericUpdatingInterval";
            this.numericUpdatingInterval.Size = new Size(47, 20);
            this.numericUpdatingInterval.TabIndex = 3;
            this.numericUpdatingInterval.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            // 
            // labelDescSecUpdate
            // 
            this.labelDescSecUpdate.AutoSize = true;
            this.labelDescSecUpdate.Location = new Point(180, 43);
            this.labelDescSecUpdate.Name = "labelDescSecUpdate";
            this.labelDescSecUpdate.Size = new Size(79, 13);
            this.labelDescSecUpdate.TabIndex = 4;
            this.labelDescSecUpdate.Text = "1,1 / 10,0 Sek.";
            // 
            // labelDescTime
            // 
            this.labelDescTime.AutoSize = true;
            this.labelDescTime.Location = new Point(7, 69);
            this.labelDescTime.Name = "labelDescTime";
            this.labelDescTime.Size = new Size(125, 13);
            this.labelDescTime.TabIndex = 2;
            this.labelDescTime.Text = "Max. Zeit der Diagramme";
            // 
            // labelDescUpdateInt
            // 
            this.labelDescUpdateInt.AutoSize = true;
            this.labelDescUpdateInt.Location = new Point(7, 44);
            this.labelDescUpdateInt.Name = "labelDescUpdateInt";
            this.labelDescUpdateInt.Size = new Size(114, 13);
            this.labelDescUpdateInt.TabIndex = 0;
            this.labelDescUpdateInt.Text = "Aktualisierungsintervall";
            // 
            // labelDescSecDiagrams
            // 
            this.labelDescSecDiagrams.AutoSize = true;
            this.labelDescSecDiagrams.Location = new Point(180, 69);
            this.labelDescSecDiagrams.Name = "labelDescSecDiagrams";
            this.labelDescSecDiagrams.Size = new Size(73, 13);
            this.labelDescSecDiagrams.TabIndex = 6;
            this.labelDescSecDiagrams.Text = "30 / 300 Sek.";
            // 
            // comboBoxFirstColor
            // 
            this.comboBoxFirstColor.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxFirstColor.DropDownHeight = 200;
            this.comboBoxFirstColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFirstColor.FormattingEnabled = true;
            this.comboBoxFirstColor.IntegralHeight = false;
            this.comboBoxFirstColor.Location = new Point(132, 16);
            this.comboBoxFirstColor.Name = "comboBoxFirstColor";
            this.comboBoxFirstColor.Size = new Size(130, 21);
            this.comboBoxFirstColor.TabIndex = 7;
            this.comboBoxFirstColor.DrawItem += new DrawItemEventHandler(this.comboBoxColor_DrawItem);
            this.comboBoxFirstColor.MeasureItem += new MeasureItemEventHandler(this.comboBox_MeasureItem);
            // 
            // comboBoxSecondColor
            // 
            this.comboBoxSecondColor.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxSecondColor.DropDownHeight = 200;
            this.comboBoxSecondColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSecondColor.FormattingEnabled = true;
            this.comboBoxSecondColor.IntegralHeight = false;
            this.comboBoxSecondColor.Location = new Point(132, 42);
            this.comboBoxSecondColor.Name = "comboBoxSecondColor";
            this.comboBoxSecondColor.Size = new Size(130, 21);
            this.comboBoxSecondColor.TabIndex = 8;
            this.comboBoxSecondColor.DrawItem += new DrawItemEventHandler(this.comboBoxColor_DrawItem);
            this.comboBoxSecondColor.MeasureItem += new MeasureItemEventHandler(this.comboBox_MeasureItem);
            // 
            // labelDescLineColorB
            // 
            this.labelDescLineColorB.AutoSize = true;
            this.labelDescLineColorB.Location = new Point(7, 44);
            this.labelDescLineColorB.Name = "labelDescLineColorB";
            this.labelDescLineColorB.Size = new Size(92, 13);
            this.labelDescLineColorB.TabIndex = 10;
            this.labelDescLineColorB.Text = "zweite Linienfarbe";
            // 
            // labelDescLineColorA
            // 
            this.labelDescLineColorA.AutoSize = true;
            this.labelDescLineColorA.Location = new Point(7, 19);
            this.labelDescLineColorA.Name = "labelDescLineColorA";
            this.labelDescLineColorA.Size = new Size(85, 13);
            this.labelDescLineColorA.TabIndex = 9;
            this.labelDescLineColorA.Text = "erste Linienfarbe";
            // 
            // groupBoxDiagramMain
            // 
            this.groupBoxDiagramMain.Controls.Add(this.labelDescOpacity);
            this.groupBoxDiagramMain.Controls.Add(this.trackMainColorOpacity);
            this.groupBoxDiagramMain.Controls.Add(this.labelDescLineColorB);
            this.groupBoxDiagramMain.Controls.Add(this.labelDescLineColorA);
            this.groupBoxDiagramMain.Controls.Add(this.comboBoxFirstColor);
            this.groupBoxDiagramMain.Controls.Add(this.comboBoxSecondColor);
            this.groupBoxDiagramMain.Location = new Point(4, 6);
            this.groupBoxDiagramMain.Name = "groupBoxDiagramMain";
            this.groupBoxDiagramMain.Size = new Size(274, 95);
            this.groupBoxDiagramMain.TabIndex = 5;
            this.groupBoxDiagramMain.TabStop = false;
            this.groupBoxDiagramMain.Text = "Haupt Diagramm";
            // 
            // labelDescOpacity
            // 
            this.labelDescOpacity.AutoSize = true;
            this.labelDescOpacity.Location = new Point(7, 70);
            this.labelDescOpacity.Name = "labelDescOpacity";
            this.labelDescOpacity.Size = new Size(54, 13);
            this.labelDescOpacity.TabIndex = 12;
            this.labelDescOpacity.Text = "Deckkraft";
            // 
            // trackMainColorOpacity
            // 
            this.trackMainColorOpacity.AutoSize = false;
            this.trackMainColorOpacity.LargeChange = 8;
            this.trackMainColorOpacity.Location = new Point(132, 68);
            this.trackMainColorOpacity.Maximum = 255;
            this.trackMainColorOpacity.Minimum = 100;
            this.trackMainColorOpacity.Name = "trackMainColorOpacity";
            this.trackMainColorOpacity.Size = new Size(130, 20);
            this.trackMainColorOpacity.TabIndex = 11;
            this.trackMainColorOpacity.TickStyle = TickStyle.None;
            this.trackMainColorOpacity.Value = 255;
            this.trackMainColorOpacity.ValueChanged += new EventHandler(this.trackOpacity_ValueChanged);
            // 
            // panelGeneric
            // 
            this.panelGeneric.Controls.Add(this.groupBoxAdvanced);
            this.panelGeneric.Controls.Add(this.groupBoxAccessData);
            this.panelGeneric.Location = new Point(3, 75);
            this.panelGeneric.Name = "panelGeneric";
            this.panelGeneric.Size = new Size(282, 222);
            this.panelGeneric.TabIndex = 6;
            this.panelGeneric.Visible = false;
            // 
            // panelColors
            // 
            this.panelColors.Controls.Add(this.groupBoxDiagramPingTool);
            this.panelColors.Controls.Add(this.groupBoxDiagramMain);
            this.panelColors.Location = new Point(3, 75);
            this.panelColors.Name = "panelColors";
            this.panelColors.Size = new Size(282, 186);
            this.panelColors.TabIndex = 10;
            this.panelColors.Visible = false;
            // 
            // groupBoxDiagramPingTool
            // 
            this.groupBoxDiagramPingTool.Controls.Add(this.labelDescOpacityB);
            this.groupBoxDiagramPingTool.Controls.Add(this.trackPingColorOpacity);
            this.groupBoxDiagramPingTool.Controls.Add(this.labelDescPingLineColor);
            this.groupBoxDiagramPingTool.Controls.Add(this.comboBoxPingColor);
            this.groupBoxDiagramPingTool.Location = new Point(3, 107);
            this.groupBoxDiagramPingTool.Name = "groupBoxDiagramPingTool";
            this.groupBoxDiagramPingTool.Size = new Size(274, 72);
            this.groupBoxDiagramPingTool.TabIndex = 6;
            this.groupBoxDiagramPingTool.TabStop = false;
            this.groupBoxDiagramPingTool.Text = "Ping Tool Diagramm";
            // 
            // labelDescOpacityB
            // 
            this.labelDescOpacityB.AutoSize = true;
            this.labelDescOpacityB.Location = new Point(7, 44);
            this.labelDescOpacityB.Name = "labelDescOpacityB";
            this.labelDescOpacityB.Size = new Size(54, 13);
            this.labelDescOpacityB.TabIndex = 14;
            this.labelDescOpacityB.Text = "Deckkraft";
            // 
            // trackPingColorOpacity
            // 
            this.trackPingColorOpacity.AutoSize = false;
            this.trackPingColorOpacity.LargeChange = 8;
            this.trackPingColorOpacity.Location = new Point(133, 42);
            this.trackPingColorOpacity.Maximum = 255;
            this.trackPingColorOpacity.Minimum = 100;
            this.trackPingColorOpacity.Name = "trackPingColorOpacity";
            this.trackPingColorOpacity.Size = new Size(130, 20);
            this.trackPingColorOpacity.TabIndex = 13;
            this.trackPingColorOpacity.TickStyle = TickStyle.None;
            this.trackPingColorOpacity.Value = 255;
            this.trackPingColorOpacity.ValueChanged += new EventHandler(this.trackOpacity_ValueChanged);
            // 
            // labelDescPingLineColor
            // 
            this.labelDescPingLineColor.AutoSize = true;
            this.labelDescPingLineColor.Location = new Point(7, 19);
            this.labelDescPingLineColor.Name = "labelDescPingLineColor";
            this.labelDescPingLineColor.Size = new Size(59, 13);
            this.labelDescPingLineColor.TabIndex = 9;
            this.labelDescPingLineColor.Text = "Linienfarbe";
            // 
            // comboBoxPingColor
            // 
            this.comboBoxPingColor.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxPingColor.DropDownHeight = 200;
            this.comboBoxPingColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPingColor.FormattingEnabled = true;
            this.comboBoxPingColor.IntegralHeight = false;
            this.comboBoxPingColor.Location = new Point(132, 16);
            this.comboBoxPingColor.Name = "comboBoxPingColor";
            this.comboBoxPingColor.Size = new Size(130, 21);
            this.comboBoxPingColor.TabIndex = 7;
            this.comboBoxPingColor.DrawItem += new DrawItemEventHandler(this.comboBoxColor_DrawItem);
            this.comboBoxPingColor.MeasureItem += new MeasureItemEventHandler(this.comboBox_MeasureItem);
            // 
            // panelPingTool
            // 
            this.panelPingTool.Controls.Add(this.groupBoxPingTool);
            this.panelPingTool.Location = new Point(3, 75);
            this.panelPingTool.Name = "panelPingTool";
            this.panelPingTool.Size = new Size(282, 200);
            this.panelPingTool.TabIndex = 11;
            // 
            // groupBoxPingTool
            // 
            this.groupBoxPingTool.Controls.Add(this.numericBufferSize);
            this.groupBoxPingTool.Controls.Add(this.labelDescBufferSize);
            this.groupBoxPingTool.Controls.Add(this.numericTtl);
            this.groupBoxPingTool.Controls.Add(this.labelDescTtl);
            this.groupBoxPingTool.Controls.Add(this.numericTimeOut);
            this.groupBoxPingTool.Controls.Add(this.labelDescTimeOut);
            this.groupBoxPingTool.Controls.Add(this.numericTraceDelay);
            this.groupBoxPingTool.Controls.Add(this.labelDescTraceDelay);
            this.groupBoxPingTool.Location = new Point(4, 6);
            this.groupBoxPingTool.Name = "groupBoxPingTool";
            this.groupBoxPingTool.Size = new Size(274, 118);
            this.groupBoxPingTool.TabIndex = 6;
            this.groupBoxPingTool.TabStop = false;
            this.groupBoxPingTool.Text = "Ping Tool";
            // 
            // numericBufferSize
            // 
            this.numericBufferSize.Increment = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericBufferSize.Location = new Point(143, 90);
            this.numericBufferSize.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numericBufferSize.Minimum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericBufferSize.Name = "numericBufferSize";
            this.numericBufferSize.Size = new Size(120, 20);
            this.numericBufferSize.TabIndex = 16;
            this.numericBufferSize.Value = new decimal(new int[] { 32, 0, 0, 0 });
            // 
            // labelDescBufferSize
            // 
            this.labelDescBufferSize.AutoSize = true;
            this.labelDescBufferSize.Location = new Point(7, 94);
            this.labelDescBufferSize.Name = "labelDescBufferSize";
            this.labelDescBufferSize.Size = new Size(58, 13);
            this.labelDescBufferSize.TabIndex = 15;
            this.labelDescBufferSize.Text = "Buffer Size";
            // 
            // numericTtl
            // 
            this.numericTtl.Location = new Point(143, 65);
            this.numericTtl.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericTtl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericTtl.Name = "numericTtl";
            this.numericTtl.Size = new Size(120, 20);
            this.numericTtl.TabIndex = 14;
            this.numericTtl.Value = new decimal(new int[] { 128, 0, 0, 0 });
            // 
            // labelDescTtl
            // 
            this.labelDescTtl.AutoSize = true;
            this.labelDescTtl.Location = new Point(7, 69);
            this.labelDescTtl.Name = "labelDescTtl";
            this.labelDescTtl.Size = new Size(98, 13);
            this.labelDescTtl.TabIndex = 13;
            this.labelDescTtl.Text = "TTL (Time To Live)";
            // 
            // numericTimeOut
            // 
            this.numericTimeOut.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericTimeOut.Location = new Point(143, 40);
            this.numericTimeOut.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericTimeOut.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericTimeOut.Name = "numericTimeOut";
            this.numericTimeOut.Size = new Size(120, 20);
            this.numericTimeOut.TabIndex = 12;
            this.numericTimeOut.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // labelDescTimeOut
            // 
            this.labelDescTimeOut.AutoSize = true;
            this.labelDescTimeOut.Location = new Point(7, 44);
            this.labelDescTimeOut.Name = "labelDescTimeOut";
            this.labelDescTimeOut.Size = new Size(78, 13);
            this.labelDescTimeOut.TabIndex = 11;
            this.labelDescTimeOut.Text = "Timeout (in ms)";
            // 
            // numericTraceDelay
            // 
            this.numericTraceDelay.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericTraceDelay.Location = new Point(143, 15);
            this.numericTraceDelay.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericTraceDelay.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericTraceDelay.Name = "numericTraceDelay";
            this.numericTraceDelay.Size = new Size(120, 20);
            this.numericTraceDelay.TabIndex = 10;
            this.numericTraceDelay.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // labelDescTraceDelay
            // 
            this.labelDescTraceDelay.AutoSize = true;
            this.labelDescTraceDelay.Location = new Point(7, 19);
            this.labelDescTraceDelay.Name = "labelDescTraceDelay";
            this.labelDescTraceDelay.Size = new Size(98, 13);
            this.labelDescTraceDelay.TabIndex = 9;
            this.labelDescTraceDelay.Text = "Trace Delay (in ms)";
            // 
            // btnPingTool
            // 
            this.btnPingTool.BackColor = Color.FromArgb(2, 32, 154);
            this.btnPingTool.DrawShadow = false;
            this.btnPingTool.Location = new Point(147, 8);
            this.btnPingTool.Name = "btnPingTool";
            this.btnPingTool.PushedColor = Color.FromArgb(207, 230, 253);
            this.btnPingTool.Selected = false;
            this.btnPingTool.Size = new Size(64, 64);
            this.btnPingTool.TabIndex = 9;
            this.btnPingTool.Text = "Ping Tool";
            this.btnPingTool.Click += new EventHandler(this.btnPingTool_Click);
            // 
            // btnColors
            // 
            this.btnColors.BackColor = Color.FromArgb(2, 32, 154);
            this.btnColors.DrawShadow = false;
            this.btnColors.Location = new Point(77, 8);
            this.btnColors.Name = "btnColors";
            this.btnColors.PushedColor = Color.FromArgb(207, 230, 253);
            this.btnColors.Selected = false;
            this.btnColors.Size = new Size(64, 64);
            this.btnColors.TabIndex = 8;
            this.btnColors.Text = "Aussehen";
            this.btnColors.Click += new EventHandler(this.btnColors_Click);
            // 
            // btnGeneric
            // 
            this.btnGeneric.BackColor = Color.FromArgb(2, 32, 154);
            this.btnGeneric.DrawShadow = false;
            this.btnGeneric.Location = new Point(7, 8);
            this.btnGeneric.Name = "btnGeneric";
            this.btnGeneric.PushedColor = Color.FromArgb(207, 230, 253);
            this.btnGeneric.Selected = false;
            this.btnGeneric.Size = new Size(64, 64);
            this.btnGeneric.TabIndex = 7;
            this.btnGeneric.Text = "Allgemein";
            this.btnGeneric.Click += new EventHandler(this.btnGeneric_Click);
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(288, 329);
            this.Controls.Add(this.panelGeneric);
            this.Controls.Add(this.btnPingTool);
            this.Controls.Add(this.btnColors);
            this.Controls.Add(this.btnGeneric);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.panelColors);
            this.Controls.Add(this.panelPingTool);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.groupBoxAccessData.ResumeLayout(false);
            this.groupBoxAccessData.PerformLayout();
            this.groupBoxAdvanced.ResumeLayout(false);
            this.groupBoxAdvanced.PerformLayout();
            ((ISupportInitialize)(this.numericHistoryTime)).EndInit();
            ((ISupportInitialize)(this.numericUpdatingInterval)).EndInit();
            this.groupBoxDiagramMain.ResumeLayout(false);
            this.groupBoxDiagramMain.PerformLayout();
            ((ISupportInitialize)(this.trackMainColorOpacity)).EndInit();
            this.panelGeneric.ResumeLayout(false);
            this.panelColors.ResumeLayout(false);
            this.groupBoxDiagramPingTool.ResumeLayout(false);
            this.groupBoxDiagramPingTool.PerformLayout();
            ((ISupportInitialize)(this.trackPingColorOpacity)).EndInit();
            this.panelPingTool.ResumeLayout(false);
            this.groupBoxPingTool.ResumeLayout(false);
            this.groupBoxPingTool.PerformLayout();
            ((ISupportInitialize)(this.numericBufferSize)).EndInit();
            ((ISupportInitialize)(this.numericTtl)).EndInit();
            ((ISupportInitialize)(this.numericTimeOut)).EndInit();
            ((ISupportInitialize)(this.numericTraceDelay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
