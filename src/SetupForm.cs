/*
 * A modal settings dialog that copies values from the Settings singleton into its controls when
 * built and writes them back only when OK is pressed. The constructor fills the controls while
 * duringSetup is true, so the language combo's handler ignores events during that fill. Choosing a
 * language in the drop-down switches the translation at once and relabels the form through
 * Translate. OK saves the chosen language code and Cancel restores the saved one, so a language
 * tried in the drop-down and cancelled does not stay active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace TorlaTia
{
	public class SetupForm : Form
	{
        private System.Windows.Forms.GroupBox groupBoxHistHotKey;
        private System.Windows.Forms.Label labelHelp2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBoxHotkeybehavior;
        private System.Windows.Forms.GroupBox groupBoxMisc;
        private System.Windows.Forms.CheckBox checkUpdates;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboLang;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageHist;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.GroupBox groupBoxHisLook;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label labelHistSize;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.GroupBox groupBoxSize;
        private System.Windows.Forms.ComboBox comboHistWidth;
        private System.Windows.Forms.ComboBox comboHistHeight;
        private HotKeyControl hotkeyHistory;
        private System.Windows.Forms.Label labelItemsInHistory;
        private System.Windows.Forms.ComboBox comboHistorySize;
        private System.Windows.Forms.CheckBox checkStartWithWindows;
        private System.Windows.Forms.CheckBox checkRemoveWhiteSpace;
        private HotKeyControl hotkeyControl1;
        private System.Windows.Forms.RadioButton radioActivate;
        private System.Windows.Forms.RadioButton radioRemoveFmt;
        private System.Windows.Forms.GroupBox groupBoxHotkeyFunc;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Reads, adds and removes the system startup entry behind the "Start with windows"
        /// checkbox.
        /// </summary>
        WinStart winStart = new WinStart();
        /// <summary>
        /// Stays true until the constructor finishes, so events raised while controls are filled
        /// cannot trigger a language switch.
        /// </summary>
        bool duringSetup = true;
        private System.ComponentModel.IContainer components = null;
		
		public SetupForm()
		{
			// Translate must run before the language combo is selected below, because it clears
			// and refills that combo's items.
			InitializeComponent();
			Translate();

			SetHotKey(hotkeyControl1, Settings.Instance.MainHotKey );
            if (Settings.Instance.MainHKFunction == HKFUNCTION.REMOVE_FMT)
                radioRemoveFmt.Checked = true;
            else
                radioActivate.Checked = true;

            checkRemoveWhiteSpace.Checked = Settings.Instance.RemoveWhiteSpace;

            // Index 0 is the "Automatic" entry added by Translate, and it stays selected when no
            // language key matches LangCode.
            comboLang.SelectedIndex = 0;
            // Languages start at index 1 in the same order Translate added them. For example, if
            // LangCode matches the key of the second language, the index becomes 2.
            int i = 1;
            foreach (KeyValuePair<string, string> lang in Translation.Instance.GetLangList())
            {
                if (Settings.Instance.LangCode.Equals(lang.Key))
                    comboLang.SelectedIndex = i;
                i++;
            }
            
            SetHotKey(hotkeyHistory, Settings.Instance.HistoryHotKey);

            comboHistorySize.Text = Settings.Instance.HistorySize.ToString();
            comboHistHeight.Text = Settings.Instance.HistoryBoxHeight.ToString();
            comboHistWidth.Text = Settings.Instance.HistoryBoxWidth.ToString();

            ShowFont();

            // The checkbox shows the real startup state rather than the stored flag. The flag is
            // then synced to it so ButtonOKClick can detect a real change.
            checkStartWithWindows.Checked = winStart.HasStartup() ;
            Settings.Instance.StartWithWindows = checkStartWithWindows.Checked;

            // Alpha and beta builds always check for updates, and the user cannot turn that off.
            if (VersionInfo.Instance.IsAlpha() || VersionInfo.Instance.IsBeta())
            {
                checkUpdates.Checked = true;
                checkUpdates.Enabled = false;
            }
            else
                checkUpdates.Checked = Settings.Instance.CheckForUpdates;

            duringSetup = false;
        }

        private void SetHotKey( HotKeyControl ctrl, HotKey hk )
        {
            ctrl.Key = hk.KeyCode;
            ctrl.AltKey = hk.Alt;
            ctrl.ControlKey = hk.Control;
            ctrl.ShiftKey = hk.Shift;
            ctrl.WindowsKey = hk.Windows;
        }

        private HotKey GetHotKey(HotKeyControl ctrl)
        {
            return new HotKey()
            {
                KeyCode = ctrl.Key,
                Alt = ctrl.AltKey,
                Control = ctrl.ControlKey,
                Shift = ctrl.ShiftKey,
                Windows = ctrl.WindowsKey
            };
        }

        private void Translate()
        {
            if (!this.DesignMode)
            {
                // Each control's first Tag holds its untranslated text. Later calls translate from
                // that source text rather than from an already translated label.
                Control[] ar = new Control[] {buttonCancel, buttonFont, buttonOK, checkRemoveWhiteSpace, checkStartWithWindows, checkUpdates, 
					groupBoxHisLook, groupBoxHotkeyFunc, groupBoxMisc, groupBoxSize, labelFont, 
					labelHeight, labelHistSize, groupBoxHistHotKey,groupBoxHotkeybehavior,labelItemsInHistory,labelWidth,labelWidth,labelLanguage,
					radioActivate,radioRemoveFmt,
					tabPageGeneral,tabPageHist,labelHelp,labelHelp2
				};
                foreach (Control ct in ar)
                {
                    if (ct.Tag == null)
                        ct.Tag = ct.Text;

                    ct.Text = StringTranslation.GT((string)ct.Tag);
                }

                // Refilling the combo resets its selection to 0, so ComboLangDropDownClosed has to
                // restore the index afterward.
                comboLang.Items.Clear();
                comboLang.Items.Add(StringTranslation.GT("Automatic"));
                comboLang.SelectedIndex = 0;              

                foreach (KeyValuePair<string, string> lang in Translation.Instance.GetLangList())
                    comboLang.Items.Add(lang.Value);

                this.Text = StringTranslation.GT("Settings") ;
            }
        }

        void ButtonOKClick(object sender, EventArgs e)
		{
			Settings.Instance.MainHotKey = GetHotKey( hotkeyControl1);

            if (radioRemoveFmt.Checked)
                Settings.Instance.MainHKFunction = HKFUNCTION.REMOVE_FMT;
            else
                Settings.Instance.MainHKFunction = HKFUNCTION.ACTIVATE_DEACTIVATE;

            Settings.Instance.RemoveWhiteSpace = checkRemoveWhiteSpace.Checked;

            // An empty code means "Automatic", and it is kept when the combo text matches no
            // language name. If two names match, the last one wins.
            Settings.Instance.LangCode = "";
            foreach (KeyValuePair<string, string> lang in Translation.Instance.GetLangList())
            {
                if (comboLang.Text.Equals(lang.Value))
                    Settings.Instance.LangCode = lang.Key ;
            }
            // Applies the saved language so the translation matches what is now stored.
            Translation.Instance.SetLang(Settings.Instance.LangCode);

            Settings.Instance.HistoryHotKey = GetHotKey( hotkeyHistory);

            // A box whose text does not parse as a number, for example an empty one, leaves that
            // setting unchanged.
            int input ;
            if (int.TryParse(comboHistorySize.Text, out input ))
                Settings.Instance.HistorySize = input ;

            if (int.TryParse(comboHistHeight.Text, out input ))
                Settings.Instance.HistoryBoxHeight = input;

            if (int.TryParse(comboHistWidth.Text, out input ))
                Settings.Instance.HistoryBoxWidth = input;

            Settings.Instance.CheckForUpdates = checkUpdates.Checked;

            // The startup entry is changed only when the checkbox differs from the state read in
            // the constructor.
            if (checkStartWithWindows.Checked != Settings.Instance.StartWithWindows)
            {
                Settings.Instance.StartWithWindows = checkStartWithWindows.Checked;
                if (checkStartWithWindows.Checked)
                    winStart.InstallStartup();
                else
                    winStart.RemoveStartup();
            }
            DialogResult = DialogResult.OK ;
			Close() ;
		}

        private void ShowFont()
        {
            // Shows the font's name and size written in that same font, for example "Arial,  10".
            richTextBox1.Text = Settings.Instance.Font.Name  + ",  " + Settings.Instance.FontSize ;
            richTextBox1.SelectAll();
            richTextBox1.SelectionFont = Settings.Instance.Font ;
        }

		void ButtonCancelClick(object sender, EventArgs e)
		{
            // Undoes any language switch made in ComboLangDropDownClosed. Font changes are written
            // to Settings right away in ButtonFontClick and are not undone here.
            Translation.Instance.SetLang( Settings.Instance.LangCode ) ;
            DialogResult = DialogResult.Cancel;
			Close();
		}

        void ButtonFontClick(object sender, EventArgs e)
        {
            // The dialog opens on the current font. Settings is updated only if the user confirms.
            fontDialog1.Font = Settings.Instance.Font;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Instance.Font = fontDialog1.Font;
                ShowFont();
            }
        }

        /// <summary>
        /// Switches the form's language at once for the chosen entry. "Automatic" matches no
        /// language name and passes an empty code.
        /// </summary>
        void ComboLangDropDownClosed(object sender, EventArgs e)
        {
            if (duringSetup)
                return;

            // Saved before Translate, because Translate clears the items and resets the selection
            // to 0.
            int index = comboLang.SelectedIndex;

            string code = "";
            foreach (KeyValuePair<string, string> lang in Translation.Instance.GetLangList())
            {
                if (comboLang.Text.Equals(lang.Value))
                    code = lang.Key;
            }
            Translation.Instance.SetLang(code );

            Translate();
            comboLang.SelectedIndex = index;
        }

        void LinkLabel2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both help link labels use this handler.
            Process.Start("http://www.clipapp.example/?page=documentation");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose. When the
            // finalizer runs, only the base cleanup happens.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Layout is suspended while the controls are nested and sized, then
        /// resumed at the end. The size and history combos are drop-down lists with fixed values,
        /// so their Text is either one of these values or empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBoxHotkeybehavior = new System.Windows.Forms.GroupBox();
            this.radioRemoveFmt = new System.Windows.Forms.RadioButton();
            this.radioActivate = new System.Windows.Forms.RadioButton();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.checkRemoveWhiteSpace = new System.Windows.Forms.CheckBox();
            this.checkUpdates = new System.Windows.Forms.CheckBox();
            this.checkStartWithWindows = new System.Windows.Forms.CheckBox();
            this.comboLang = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.groupBoxHotkeyFunc = new System.Windows.Forms.GroupBox();
            this.hotkeyControl1 = new HotKeyControl();
            this.tabPageHist = new System.Windows.Forms.TabPage();
            this.groupBoxHistHotKey = new System.Windows.Forms.GroupBox();
            this.hotkeyHistory = new HotKeyControl();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.labelHelp2 = new System.Windows.Forms.Label();
            this.groupBoxHisLook = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.comboHistHeight = new System.Windows.Forms.ComboBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.comboHistWidth = new System.Windows.Forms.ComboBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.comboHistorySize = new System.Windows.Forms.ComboBox();
            this.labelItemsInHistory = new System.Windows.Forms.Label();
            this.labelHistSize = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxSize = new System.Windows.Forms.GroupBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxHotkeybehavior.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxHotkeyFunc.SuspendLayout();
            this.tabPageHist.SuspendLayout();
            this.groupBoxHistHotKey.SuspendLayout();
            this.groupBoxHisLook.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabPageHist);
            this.tabControl1.Location = new System.Drawing.Point(6, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(493, 275);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGeneral.Controls.Add(this.linkLabel1);
            this.tabPageGeneral.Controls.Add(this.labelHelp);
            this.tabPageGeneral.Controls.Add(this.groupBoxHotkeybehavior);
            this.tabPageGeneral.Controls.Add(this.groupBoxMisc);
            this.tabPageGeneral.Controls.Add(this.comboLang);
            this.tabPageGeneral.Controls.Add(this.labelLanguage);
            this.tabPageGeneral.Controls.Add(this.groupBoxHotkeyFunc);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(485, 249);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(17, 217);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(257, 23);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.clipapp.example/?page=documentation";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2LinkClicked);
            // 
            // labelHelp
            // 
            this.labelHelp.Location = new System.Drawing.Point(17, 200);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(413, 16);
            this.labelHelp.TabIndex = 9;
            this.labelHelp.Text = "For online help check the following website";
            // 
            // groupBoxHotkeybehavior
            // 
            this.groupBoxHotkeybehavior.Controls.Add(this.radioRemoveFmt);
            this.groupBoxHotkeybehavior.Controls.Add(this.radioActivate);
            this.groupBoxHotkeybehavior.Location = new System.Drawing.Point(16, 91);
            this.groupBoxHotkeybehavior.Name = "groupBoxHotkeybehavior";
            this.groupBoxHotkeybehavior.Size = new System.Drawing.Size(200, 84);
            this.groupBoxHotkeybehavior.TabIndex = 8;
            this.groupBoxHotkeybehavior.TabStop = false;
            this.groupBoxHotkeybehavior.Text = "Hotkey behavior";
            // 
            // radioRemoveFmt
            // 
            this.radioRemoveFmt.Location = new System.Drawing.Point(6, 52);
            this.radioRemoveFmt.Name = "radioRemoveFmt";
            this.radioRemoveFmt.Size = new System.Drawing.Size(170, 24);
            this.radioRemoveFmt.TabIndex = 4;
            this.radioRemoveFmt.TabStop = true;
            this.radioRemoveFmt.Text = "Remove formatting && paste";
            this.radioRemoveFmt.UseVisualStyleBackColor = true;
            // 
            // radioActivate
            // 
            this.radioActivate.Location = new System.Drawing.Point(6, 24);
            this.radioActivate.Name = "radioActivate";
            this.radioActivate.Size = new System.Drawing.Size(170, 24);
            this.radioActivate.TabIndex = 3;
            this.radioActivate.TabStop = true;
            this.radioActivate.Text = "Activate / Deactivate";
            this.radioActivate.UseVisualStyleBackColor = true;
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Controls.Add(this.checkRemoveWhiteSpace);
            this.groupBoxMisc.Controls.Add(this.checkUpdates);
            this.groupBoxMisc.Controls.Add(this.checkStartWithWindows);
            this.groupBoxMisc.Location = new System.Drawing.Point(230, 20);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(236, 119);
            this.groupBoxMisc.TabIndex = 7;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "Miscellaneous";
            // 
            // checkRemoveWhiteSpace
            // 
            this.checkRemoveWhiteSpace.Location = new System.Drawing.Point(10, 23);
            this.checkRemoveWhiteSpace.Name = "checkRemoveWhiteSpace";
            this.checkRemoveWhiteSpace.Size = new System.Drawing.Size(220, 24);
            this.checkRemoveWhiteSpace.TabIndex = 1;
            this.checkRemoveWhiteSpace.Text = "Remove white space at start and end";
            this.checkRemoveWhiteSpace.UseVisualStyleBackColor = true;
            // 
            // checkUpdates
            // 
            this.checkUpdates.Location = new System.Drawing.Point(10, 53);
            this.checkUpdates.Name = "checkUpdates";
            this.checkUpdates.Size = new System.Drawing.Size(201, 24);
            this.checkUpdates.TabIndex = 6;
            this.checkUpdates.Text = "Check for updates online";
            this.checkUpdates.UseVisualStyleBackColor = true;
            // 
            // checkStartWithWindows
            // 
            this.checkStartWithWindows.Location = new System.Drawing.Point(10, 83);
            this.checkStartWithWindows.Name = "checkStartWithWindows";
            this.checkStartWithWindows.Size = new System.Drawing.Size(201, 24);
            this.checkStartWithWindows.TabIndex = 3;
            this.checkStartWithWindows.Text = "Start with windows";
            this.checkStartWithWindows.UseVisualStyleBackColor = true;
            // 
            // comboLang
            // 
            this.comboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLang.FormattingEnabled = true;
            this.comboLang.Location = new System.Drawing.Point(230, 164);
            this.comboLang.Name = "comboLang";
            this.comboLang.Size = new System.Drawing.Size(155, 21);
            this.comboLang.TabIndex = 5;
            this.comboLang.DropDownClosed += new System.EventHandler(this.ComboLangDropDownClosed);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Location = new System.Drawing.Point(230, 143);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(100, 18);
            this.labelLanguage.TabIndex = 4;
            this.labelLanguage.Text = "Language";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBoxHotkeyFunc
            // 
            this.groupBoxHotkeyFunc.Controls.Add(this.hotkeyControl1);
            this.groupBoxHotkeyFunc.Location = new System.Drawing.Point(16, 20);
            this.groupBoxHotkeyFunc.Name = "groupBoxHotkeyFunc";
            this.groupBoxHotkeyFunc.Size = new System.Drawing.Size(200, 59);
            this.groupBoxHotkeyFunc.TabIndex = 0;
            this.groupBoxHotkeyFunc.TabStop = false;
            this.groupBoxHotkeyFunc.Text = "Hotkey";
            // 
            // hotkeyControl1
            // 
            this.hotkeyControl1.AltKey = false;
            this.hotkeyControl1.ControlKey = false;
            this.hotkeyControl1.Key = System.Windows.Forms.Keys.None;
            this.hotkeyControl1.Location = new System.Drawing.Point(6, 19);
            this.hotkeyControl1.Name = "hotkeyControl1";
            this.hotkeyControl1.ShiftKey = false;
            this.hotkeyControl1.Size = new System.Drawing.Size(188, 20);
            this.hotkeyControl1.TabIndex = 0;
            this.hotkeyControl1.Text = "None";
            this.hotkeyControl1.WindowsKey = false;
            // 
            // tabPageHist
            // 
            this.tabPageHist.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageHist.Controls.Add(this.groupBoxHistHotKey);
            this.tabPageHist.Controls.Add(this.linkLabel2);
            this.tabPageHist.Controls.Add(this.labelHelp2);
            this.tabPageHist.Controls.Add(this.groupBoxHisLook);
            this.tabPageHist.Controls.Add(this.comboHistorySize);
            this.tabPageHist.Controls.Add(this.labelItemsInHistory);
            this.tabPageHist.Location = new System.Drawing.Point(4, 22);
            this.tabPageHist.Name = "tabPageHist";
            this.tabPageHist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHist.Size = new System.Drawing.Size(485, 249);
            this.tabPageHist.TabIndex = 1;
            this.tabPageHist.Text = "History";
            // 
            // groupBoxHistHotKey
            // 
            this.groupBoxHistHotKey.Controls.Add(this.hotkeyHistory);
            this.groupBoxHistHotKey.Location = new System.Drawing.Point(16, 20);
            this.groupBoxHistHotKey.Name = "groupBoxHistHotKey";
            this.groupBoxHistHotKey.Size = new System.Drawing.Size(200, 59);
            this.groupBoxHistHotKey.TabIndex = 13;
            this.groupBoxHistHotKey.TabStop = false;
            this.groupBoxHistHotKey.Text = "Hotkey";
            // 
            // hotkeyHistory
            // 
            this.hotkeyHistory.AltKey = false;
            this.hotkeyHistory.ControlKey = false;
            this.hotkeyHistory.Key = System.Windows.Forms.Keys.None;
            this.hotkeyHistory.Location = new System.Drawing.Point(6, 19);
            this.hotkeyHistory.Name = "hotkeyHistory";
            this.hotkeyHistory.ShiftKey = false;
            this.hotkeyHistory.Size = new System.Drawing.Size(188, 20);
            this.hotkeyHistory.TabIndex = 1;
            this.hotkeyHistory.Text = "None";
            this.hotkeyHistory.WindowsKey = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(17, 217);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(257, 23);
            this.linkLabel2.TabIndex = 12;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "http://www.clipapp.example/?page=documentation";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2LinkClicked);
            // 
            // labelHelp2
            // 
            this.labelHelp2.Location = new System.Drawing.Point(17, 200);
            this.labelHelp2.Name = "labelHelp2";
            this.labelHelp2.Size = new System.Drawing.Size(413, 16);
            this.labelHelp2.TabIndex = 11;
            this.labelHelp2.Text = "For online help check the following website";
            // 
            // groupBoxHisLook
            // 
            this.groupBoxHisLook.Controls.Add(this.richTextBox1);
            this.groupBoxHisLook.Controls.Add(this.labelFont);
            this.groupBoxHisLook.Controls.Add(this.buttonFont);
            this.groupBoxHisLook.Controls.Add(this.comboHistHeight);
            this.groupBoxHisLook.Controls.Add(this.labelHeight);
            this.groupBoxHisLook.Controls.Add(this.comboHistWidth);
            this.groupBoxHisLook.Controls.Add(this.labelWidth);
            this.groupBoxHisLook.Location = new System.Drawing.Point(230, 20);
            this.groupBoxHisLook.Name = "groupBoxHisLook";
            this.groupBoxHisLook.Size = new System.Drawing.Size(236, 177);
            this.groupBoxHisLook.TabIndex = 7;
            this.groupBoxHisLook.TabStop = false;
            this.groupBoxHisLook.Text = "Appearance";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Enabled = false;
            this.richTextBox1.Location = new System.Drawing.Point(10, 90);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(167, 48);
            this.richTextBox1.TabIndex = 13;
            this.richTextBox1.Text = "";
            // 
            // labelFont
            // 
            this.labelFont.Location = new System.Drawing.Point(10, 65);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(100, 23);
            this.labelFont.TabIndex = 12;
            this.labelFont.Text = "Font";
            this.labelFont.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(10, 147);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(75, 23);
            this.buttonFont.TabIndex = 11;
            this.buttonFont.Text = "Change";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.ButtonFontClick);
            // 
            // comboHistHeight
            // 
            this.comboHistHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistHeight.FormattingEnabled = true;
            this.comboHistHeight.Items.AddRange(new object[] {
            "50",
            "75",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "500",
            "600",
            "700",
            "800"});
            this.comboHistHeight.Location = new System.Drawing.Point(125, 41);
            this.comboHistHeight.Name = "comboHistHeight";
            this.comboHistHeight.Size = new System.Drawing.Size(105, 21);
            this.comboHistHeight.TabIndex = 10;
            // 
            // labelHeight
            // 
            this.labelHeight.Location = new System.Drawing.Point(125, 19);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(105, 18);
            this.labelHeight.TabIndex = 9;
            this.labelHeight.Text = "Height";
            this.labelHeight.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboHistWidth
            // 
            this.comboHistWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistWidth.FormattingEnabled = true;
            this.comboHistWidth.Items.AddRange(new object[] {
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "500",
            "600",
            "700",
            "800"});
            this.comboHistWidth.Location = new System.Drawing.Point(10, 41);
            this.comboHistWidth.Name = "comboHistWidth";
            this.comboHistWidth.Size = new System.Drawing.Size(105, 21);
            this.comboHistWidth.TabIndex = 8;
            // 
            // labelWidth
            // 
            this.labelWidth.Location = new System.Drawing.Point(10, 19);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(105, 18);
            this.labelWidth.TabIndex = 7;
            this.labelWidth.Text = "Width";
            this.labelWidth.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboHistorySize
            // 
            this.comboHistorySize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistorySize.FormattingEnabled = true;
            this.comboHistorySize.Items.AddRange(new object[] {
            "5",
            "10",
            "25",
            "50",
            "100"});
            this.comboHistorySize.Location = new System.Drawing.Point(16, 111);
            this.comboHistorySize.Name = "comboHistorySize";
            this.comboHistorySize.Size = new System.Drawing.Size(134, 21);
            this.comboHistorySize.TabIndex = 4;
            // 
            // labelItemsInHistory
            // 
            this.labelItemsInHistory.Location = new System.Drawing.Point(16, 85);
            this.labelItemsInHistory.Name = "labelItemsInHistory";
            this.labelItemsInHistory.Size = new System.Drawing.Size(175, 23);
            this.labelItemsInHistory.TabIndex = 3;
            this.labelItemsInHistory.Text = "Items in history";
            this.labelItemsInHistory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelHistSize
            // 
            this.labelHistSize.Location = new System.Drawing.Point(0, 0);
            this.labelHistSize.Name = "labelHistSize";
            this.labelHistSize.Size = new System.Drawing.Size(100, 23);
            this.labelHistSize.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.Location = new System.Drawing.Point(136, 288);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(114, 26);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOKClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(256, 288);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(114, 26);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // groupBoxSize
            // 
            this.groupBoxSize.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Size = new System.Drawing.Size(200, 100);
            this.groupBoxSize.TabIndex = 0;
            this.groupBoxSize.TabStop = false;
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 322);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Resource.active;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.Text = "Settings";
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.groupBoxHotkeybehavior.ResumeLayout(false);
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxHotkeyFunc.ResumeLayout(false);
            this.groupBoxHotkeyFunc.PerformLayout();
            this.tabPageHist.ResumeLayout(false);
            this.groupBoxHistHotKey.ResumeLayout(false);
            this.groupBoxHistHotKey.PerformLayout();
            this.groupBoxHisLook.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
