/*
 * Loads one vehicle diagnostic card from a key/value result file into the tabs of a WinForms
 * editor and registers it with a remote inspection system. It does this either through the
 * Arm_Expert service client or by filling the site's pages in the embedded WebBrowser. Settings,
 * the licence key and the expert's name come from WinInspection.ini through ReadResultTxt;
 * operator data and the upload counter come from LicenceExportCard, which is decremented and saved
 * again after an upload. Load reads the settings and decides whether the browser tab stays; Shown
 * loads the card and the licence and then enables btLoad, which WndProc treats as the ready
 * signal. Another window can post WM_NEW_ELEMENT to run load-and-send unattended, and the outcome
 * travels through mess_load_error, CardResult and CardNomer into the result file and back to that
 * window as WM_DLL_SAVE_DATA.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using mshtml;
using WindowsInspection;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Xml.Serialization;
using TechInspection.Domain.DataContracts;

namespace WindowsInspection
{
    public partial class EditForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Контрол DateTimePicker умеет правильно устанавливать цвет фона 
        /// только если дата задана явно - добавляем это свойство в класс
        /// </summary>
        private class CDateTimePicker : DateTimePicker
        {
            /// <summary>
            /// Backing colour for the override below. It starts as white and is what WM_ERASEBKGND
            /// paints, so the tint shows whether or not the picker holds an explicit date.
            /// </summary>
            private Color _BackColor = Color.White;

            /// <summary>
            /// The getter returns the stored colour, not the base control's. The setter invalidates
            /// the control so the new colour is painted on the next erase.
            /// </summary>
            public override Color BackColor
            {
                get { return _BackColor; }
                set { this._BackColor = value; this.Invalidate(); }
            }

            private const int WM_ERASEBKGND = 0x14;
            /// <summary>
            /// Intercepts only WM_ERASEBKGND (0x14, the standard Win32 erase message) and paints
            /// the whole client rectangle itself. The base handler is skipped for that message so
            /// the default background does not overwrite the tint; every other message goes to
            /// DateTimePicker as usual.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_ERASEBKGND)
                {
                    // For WM_ERASEBKGND the device context handle arrives in WParam. The Graphics
                    // wrapped around it is disposed right after the fill, and the brush by its
                    // using block.
                    Graphics g = Graphics.FromHdc(m.WParam);
                    using (var brush = new SolidBrush(this._BackColor))
                        g.FillRectangle(brush, this.ClientRectangle);
                    g.Dispose();
                }
                else
                    base.WndProc(ref m);
            }

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Режим работы формы. 0 - Обычный режим; 1 - Настройка
        /// </summary>
        private UInt16 mode = 0;

        /// <summary>
        /// Parsed result file of the card currently shown. It is null until LoadCardElement opens
        /// the file. SaveResultCardTxt writes the outcome back through it, and loadSecondPage and
        /// loadThirdPage read extra keys from its Data.
        /// </summary>
        private ReadResultTxt CardTxt = null;

        /// <summary>
        /// Read in btSendToEaistoClick: when the web service is off, a true value sends the card by
        /// filling the browser pages.
        /// </summary>
        private bool isWebBrowser = true;

        /// <summary>
        /// Текст в диагностической карте
        /// </summary>
        private string sComment = "";

        /// <summary>
        /// Licence key from the KEY setting. LoadFromTxt compares it with a list of rejected keys
        /// and with the two codes from KeyInformation to decide between licensed work, work without
        /// a licence, or refusal.
        /// </summary>
        private string sKey = "";
        /// <summary>
        /// Name of the settings file. It is read from the current directory, and SaveToTxt also
        /// copies it into the selected expert's journal folder.
        /// </summary>
        private const string IniFileName = "WinInspection.ini"; 

        /// <summary>
        /// Информация о лицензии
        /// </summary>
        private LicenceExportCard licence = null;

        /// <summary>
        /// Set from the Obtafen setting. When true, LoadCardElement puts the whole "Модель" value
        /// into both make and model instead of splitting it.
        /// </summary>
        private bool isObtafen = false;

        /// <summary>
        /// Mirrors the UseExpert setting and the cbUseExpert box. When true, expert names are taken
        /// from the ini file rather than the card's "Оператор" field, and together with
        /// bUseManyExpert the service login uses the expert's own credentials.
        /// </summary>
        private bool bUseExpert = false;

        /// <summary>
        /// Chooses the path in btSendToEaistoClick: true registers through the Arm_Expert service,
        /// false fills the web pages. EditForm_Load forces it to false when working without a
        /// licence.
        /// </summary>
        private bool bUseWebService = false;
        /// <summary>
        /// Set from the AlwaysNewTalon setting.
        /// </summary>
        private bool bAllNewTalon = false;

        /// <summary>
        /// When true, CanWork skips the counter and date checks and FillFirstPage does not
        /// decrement the counter. It is set by the key check in LoadFromTxt, or in EditForm_Shown
        /// when the licence file cannot be loaded.
        /// </summary>
        private bool bWorkWithoutLicence = false;
        /// <summary>
        /// Set only when the UseSomeExperts setting equals KeyInformation's alternate code. It
        /// reveals the expert login, password and selector controls, and it keeps the browser tab.
        /// </summary>
        private bool bUseManyExpert = false;

        /// <summary>
        /// Время в миллисекундах ожидания при поиске TC
        /// </summary>
        private int iWaitForSecond = 2000;

        /// <summary>
        /// From the Send_Automate setting. It lets a WM_NEW_ELEMENT message send the card after
        /// loading it, and it makes LoadBrowser press the final step after filling page three.
        /// </summary>
        private bool bSend_Automate = false;

        /// <summary>
        /// Folder that holds result.txt. The PathToDK setting replaces this default.
        /// </summary>
        private string sPathToDk = @"C:\Program Files\Meta\Dk";
        private string sUrlSite = @"http://eaisto.gibdd.ru/ru/arm/";
        /// <summary>
        /// Root of the expert journal, fixed when the form is built and ending in a backslash. Each
        /// subfolder is named with an expert's full name (see GetExpertDirName) and holds that
        /// expert's copy of the ini file and dated send/receive logs.
        /// </summary>
        private string JournalFileName = Environment.CurrentDirectory + "\\Journal\\";
        /// <summary>
        /// сообщение об ошибке
        /// </summary>
        private string mess_load_error = "";
        
        /// <summary>
        /// True only while a WM_NEW_ELEMENT with a reply window is handled in automatic mode. It
        /// suppresses message boxes throughout loading and sending and is passed to ReadResultTxt.
        /// </summary>
        private bool bSilence = false;
        /// <summary>
        /// Outcome code. It is reset to 0 by LoadCardElement and set to the id returned by
        /// RegisterCard, or to 777 when the browser's final page shows a saved card number. It is
        /// sent back both as the message result and as WParam of WM_DLL_SAVE_DATA.
        /// </summary>
        private Int64 CardResult = 0;
        /// <summary>
        /// Card number text, taken from the RegisterCard out parameter or cut from the final
        /// browser page, and stored in the result file.
        /// </summary>
        private string CardNomer = "";

        /// <summary>
        /// Completion flag polled by WndProc while a browser send runs. It is set true by
        /// checkFourthPage and by LoadBrowser's failure branches, so the wait loop can end early.
        /// </summary>
        bool status_ready = false;

        /// <summary>
        /// Only builds the controls. Settings are read in EditForm_Load and the card in
        /// EditForm_Shown.
        /// </summary>
        public EditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start of the application-defined message range (0x400 = 1024).
        /// </summary>
        private const int WM_USER = 0x400;

        /// <summary>
        /// Incoming request to load and send a card: 1024 + 100 = 1124.
        /// </summary>
        private const int WM_NEW_ELEMENT = WM_USER + 100;
        /// <summary>
        /// Reply posted to the requesting window after a WM_NEW_ELEMENT is handled: 1024 + 2 =
        /// 1026.
        /// </summary>
        private const int WM_DLL_SAVE_DATA = WM_USER + 2;

#pragma warning disable 649
        /// <summary>
        /// Win32 GetClassName: fills lpClassName with up to nMaxCount characters of the class name
        /// of hwnd.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int GetClassName(
            IntPtr hwnd,
            StringBuilder lpClassName,
            int nMaxCount);
#pragma warning restore 649

        /// <summary>
        /// Win32 PostMessage queues the message and returns without waiting, so the reply does not
        /// block on the receiving window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Window that sent the current WM_NEW_ELEMENT, taken from its WParam. Zero means no reply
        /// is posted.
        /// </summary>
        private IntPtr hWnd_After_Save_Data = IntPtr.Zero;

        /// <summary>
        /// Runs the whole load-and-send cycle synchronously inside the message handler and returns
        /// CardResult as the message result. The browser path cannot finish within one call, so
        /// this method pumps messages itself until checkFourthPage reports completion.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                case WM_NEW_ELEMENT:

                    // A zero WParam, or automatic sending turned off, keeps bSilence false, so
                    // dialogs are shown as in manual use.
                    hWnd_After_Save_Data = message.WParam;
                    bSilence = (hWnd_After_Save_Data != IntPtr.Zero) && bSend_Automate;

                    bool isLoadOk = LoadCardElement();
                    // btLoad is enabled only at the end of EditForm_Shown, so a request that
                    // arrives before the form has loaded its settings, card and licence gets the
                    // "not ready" error.
                    if (btLoad.Enabled)
                    {
                        // Records that automatic sending is off in browser mode. With the web
                        // service on and automatic sending off, nothing is sent and no error is
                        // set.
                        if (!bSend_Automate && !bUseWebService)
                        {
                            mess_load_error = "Утилита выгрузки не настроена в автоматическом режиме!";
                        }

                        if (isLoadOk && bSend_Automate)
                        {
                            // Cleared before a browser send so the wait below watches this send's
                            // completion rather than a flag left over from an earlier card.
                            if (!bUseWebService)
                                status_ready = false;

                            //отправляем данные
                            btSendToEaistoClick(btSendToEaisto, null);
                            if (!bUseWebService)
                            {
                                //ожидаем записи данных
                                int waitTime = Environment.TickCount + 20000;
                                while (!status_ready && waitTime > Environment.TickCount)
                                {
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(100);
                                }
                                // On timeout the error replaces whatever LoadBrowser left in
                                // mess_load_error.
                                if (!status_ready)
                                {
                                    mess_load_error = "Истекло время ожидание сохранения карточки";
                                }
                                else
                                {
                                    // IsOpenPage can overwrite mess_load_error, so the current
                                    // message is kept and restored when page three is no longer
                                    // visible, which means the site accepted the save.
                                    string save_message = mess_load_error;
                                    if (IsOpenPage(3, true))
                                    {
                                        // Page three still visible means the submit did not go
                                        // through. The site's own error text is appended, and the
                                        // save handler is detached so a later page load does not
                                        // run checkFourthPage for this card.
                                        mess_load_error = "Ошибка заполнения третье страницы! " + getError();
                                        this.webBrowser.DocumentCompleted -= this.webBrowser_SaveDataCompleted;
                                    }
                                    else
                                    {
                                        mess_load_error = save_message;//восстанавливаем сообщение об ошибке
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        mess_load_error = "Утилита выгрузки не готова к работе";
                    }

                    // Writes the result file only when nothing was registered and an error exists.
                    // For example, a request arriving before Shown leaves CardResult at 0 with
                    // "not ready" set, so the file still receives that message. A service send
                    // that reached RegisterCard has already saved in its finally block.
                    if (CardResult == 0 && mess_load_error != "")
                        SaveResultCardTxt();

                    // The reply carries CardResult in WParam: the service id, 777 for a browser
                    // save, or 0 on failure.
                    if (bSilence)
                        PostMessage(hWnd_After_Save_Data, WM_DLL_SAVE_DATA, (IntPtr)CardResult, (IntPtr)0);

                    // Also returned as the message result, for a sender that used a blocking send.
                    message.Result = (IntPtr)CardResult;
                     return;
                default:
                    // Exceptions thrown while handling any other message are swallowed here, so
                    // they do not leave the message loop.
                    try
                    {
                        base.WndProc(ref message);
                    }
                    catch (Exception) { }
                    return;
            }
        }

        /// <summary>
        /// Disposes the designer's component container (which owns the browser context menu) before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        

        private TabControl tabControl;
        private TabPage tabVehicle;
        private Panel panel2;
        /// <summary>
        /// The date fields use CDateTimePicker so EditForm_Load can give them the same Info
        /// background as the required text boxes.
        /// </summary>
        private CDateTimePicker dtWhenDistributed;
        private TextBox tbWhoDistributed;
        private Label lbWhoRegDoc;
        private TextBox tbNumber;
        private TextBox tbSeria;
        private Label lbDateRegDoc;
        private Label lbNumRegDoc;
        private Label lbSerRegDoc;
        private Label lbRegDoc;
        private RadioButton rbPasport;
        private RadioButton rbCertificate;
        private ComboBox cbFuel; 
        private Label label15;
        private Label label14;
        private ComboBox cbBrakeSystem;
        private TextBox tbMaxMass;
        private TextBox tbMarkaTire;
        private Label label16;
        private Label label17;
        private Label label13;
        private ComboBox cbKategory;
        private TextBox tbRun;
        private TextBox tbMass;
        private TextBox tbRegMark;
        private Label label10;
        private Label label11;
        private Label label12;
        private ComboBox cbKategoryCert;
        private TextBox tbChassisNumber;
        private TextBox tbBodyNumber;
        private TextBox tbModification;
        private Label label8;
        private Label label9;
        private Label label7;
        private Label label2;
        private CheckBox cbWithoutVIN;
        private TextBox tbModel;
        private TextBox tbMarka;
        private Label label3;
        private TextBox tbDataProduce;
        private Label label4;
        private TextBox tbVIN;
        private Label label5;
        private Label label6;
        private Panel panel1;
        private TextBox tbSecondName;
        private Label lbForSecondName;
        private TextBox tbName;
        private Label lbForName;
        private TextBox tbFam;
        private Label lbForFam;
        private Label label1;
        private Button btSendToEaisto;
        private TabPage tabSecond;
        private Panel panel3;
        private Label label27;
        
        private Label lbPasswordExpert;
        
        private ComboBox cbExpertInfo;
        private Label lbLoginExpert;
        private ComboBox cbExpertStatus;
        private TabPage tabOperator;
        private Panel pnOperator;
        private Panel panel4;
        private TextBox tbFullName;
        private Label label28;
        private TextBox tbTown;
        private Label label29;
        private TextBox tbOperatorNumber;
        private Label label30;
        private Label label31;
        private Label label33;
        private RadioButton rbIndividual;
        private RadioButton rbJuridical;
        private TextBox tbOperatorAdres;
        private Label tbAdres;
        private TextBox tbPerson;
        private Label lbPerson;
        private TextBox tbShortName;
        private Label label32;
        private TextBox tbEMail;
        private Label label35;
        private TextBox tbPhone;
        private Label label34;
        private Label label37;
        private MaskedTextBox tbCounter;
        private CDateTimePicker dtLicence;
        private Label label36;
        private Button btSaveOperator;
        private ComboBox cbOperatorStatus;
        private Label label38;
        private Panel panel5;
        private TextBox tbPassword;
        private Label label40;
        private TextBox tbUser;
        private Label label41;
        private Label label42;
        private Panel panel6;
        private ComboBox cbPointStatus;
        private Label label39;
        private TextBox tbPointAdres;
        private Label label46;
        private TextBox tbPointTown;
        
        private Label label50;
        private TextBox tbPointName;
        private Label label51;
        private Label label52;
        private TextBox tbFamExpert;
        private Label label20;
        private TextBox tbNameExpert;
        private Label label19;
        private TabPage tabBrowser;
        private WebBrowser webBrowser;
        private Button btLoad;
        private ContextMenuStrip cntMenuBrowser;
        private ToolStripMenuItem mnLoadFirst;
        private ToolStripMenuItem mnLoadSecond;
        private ToolStripMenuItem mnLoadThird;
        private ToolStripMenuItem mnNextStep;
        private Button btMenu;
        private ToolStripMenuItem mnPassword;
        private Button button1;
        private Panel pnTalon;
        private Label label48;
        private TextBox tbSeriaTalon;
        private Label label49;
        private Panel panel7;
        private Label label43;
        private CDateTimePicker dtDateOfDiagnostic;
        private Label label23;
        private Label label53;
        private CheckedListBox cbValues1;
        private Label lbValues;
        private CheckedListBox cbValues3;
        private CheckedListBox cbValues2;
        private Label label54;
        private CheckBox cbDublicate;
        private CDateTimePicker dtTalon;
        private Label label55;
        private RadioButton rbCertTO;
        private RadioButton rbTalonTO;
        private TextBox tbNumberTalon;
        private Label label47;
        private TextBox tbComment;
        private Label label56;
        private ComboBox cbResult;
        private Label label44;
        private ComboBox cbTestType;
        private CDateTimePicker dtDateRepeate;
        private Label lbDateRepeate;
        private Button btSearch;
        private Label lbIdForSecond;
        private Label lbIDCard;
        private Label label58;
        private Label label57;
        private TextBox tbCardNomer;
        private TextBox tbSecondNameExpert;
        private Label label18;
        private Label lbVersion;
        private CheckBox cbUseExpert;
        private Button btSaveExpert;
        private TextBox tbPasswordExpert;
        private TextBox tbLoginExpert;

        /// <summary>
        /// Designer-built layout. The order of list items matters to the code: cbFuel and
        /// cbBrakeSystem indices are cast to the service enums, and status combos map to enum value
        /// minus one. The three CheckedListBoxes hold items 01–21, 22–43 and 44–69, which
        /// btSendToEaistoClick numbers 1..69 in that order. Tab index 2 is the operator tab and
        /// index 3 the browser tab, matching SelectedIndex and TabPages[3] elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabVehicle = new System.Windows.Forms.TabPage();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btLoad = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btSearch = new System.Windows.Forms.Button();
            this.dtWhenDistributed = new WindowsInspection.EditForm.CDateTimePicker();
            this.tbWhoDistributed = new System.Windows.Forms.TextBox();
            this.lbWhoRegDoc = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.tbSeria = new System.Windows.Forms.TextBox();
            this.lbDateRegDoc = new System.Windows.Forms.Label();
            this.lbNumRegDoc = new System.Windows.Forms.Label();
            this.lbSerRegDoc = new System.Windows.Forms.Label();
            this.lbRegDoc = new System.Windows.Forms.Label();
            this.rbPasport = new System.Windows.Forms.RadioButton();
            this.rbCertificate = new System.Windows.Forms.RadioButton();
            this.cbFuel = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbBrakeSystem = new System.Windows.Forms.ComboBox();
            this.tbMaxMass = new System.Windows.Forms.TextBox();
            this.tbMarkaTire = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbKategory = new System.Windows.Forms.ComboBox();
            this.tbRun = new System.Windows.Forms.TextBox();
            this.tbMass = new System.Windows.Forms.TextBox();
            this.tbRegMark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbKategoryCert = new System.Windows.Forms.ComboBox();
            this.tbChassisNumber = new System.Windows.Forms.TextBox();
            this.tbBodyNumber = new System.Windows.Forms.TextBox();
            this.tbModification = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbWithoutVIN = new System.Windows.Forms.CheckBox();
            this.tbModel = new System.Windows.Forms.TextBox();
            this.tbMarka = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDataProduce = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbVIN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tbSecondName = new System.Windows.Forms.TextBox();
            this.lbForSecondName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbForName = new System.Windows.Forms.Label();
            this.tbFam = new System.Windows.Forms.TextBox();
            this.lbForFam = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btSendToEaisto = new System.Windows.Forms.Button();
            this.tabSecond = new System.Windows.Forms.TabPage();
            this.pnTalon = new System.Windows.Forms.Panel();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbDublicate = new System.Windows.Forms.CheckBox();
            this.dtTalon = new WindowsInspection.EditForm.CDateTimePicker();
            this.label55 = new System.Windows.Forms.Label();
            this.rbCertTO = new System.Windows.Forms.RadioButton();
            this.rbTalonTO = new System.Windows.Forms.RadioButton();
            this.tbNumberTalon = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tbSeriaTalon = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tbCardNomer = new System.Windows.Forms.TextBox();
            this.lbIdForSecond = new System.Windows.Forms.Label();
            this.lbIDCard = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.dtDateRepeate = new WindowsInspection.EditForm.CDateTimePicker();
            this.lbDateRepeate = new System.Windows.Forms.Label();
            this.lbValues = new System.Windows.Forms.Label();
            this.cbValues3 = new System.Windows.Forms.CheckedListBox();
            this.cbValues2 = new System.Windows.Forms.CheckedListBox();
            this.cbValues1 = new System.Windows.Forms.CheckedListBox();
            this.cbTestType = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbResult = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.dtDateOfDiagnostic = new WindowsInspection.EditForm.CDateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbPasswordExpert = new System.Windows.Forms.TextBox();
            this.tbLoginExpert = new System.Windows.Forms.TextBox();
            this.btSaveExpert = new System.Windows.Forms.Button();
            this.cbUseExpert = new System.Windows.Forms.CheckBox();
            this.tbSecondNameExpert = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbNameExpert = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbFamExpert = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbExpertInfo = new System.Windows.Forms.ComboBox();
            this.lbLoginExpert = new System.Windows.Forms.Label();
            this.cbExpertStatus = new System.Windows.Forms.ComboBox();
            this.lbPasswordExpert = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabOperator = new System.Windows.Forms.TabPage();
            this.pnOperator = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbPointStatus = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPointAdres = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbPointTown = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbPointName = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.dtLicence = new WindowsInspection.EditForm.CDateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tbCounter = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbOperatorStatus = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.btSaveOperator = new System.Windows.Forms.Button();
            this.tbEMail = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbJuridical = new System.Windows.Forms.RadioButton();
            this.tbOperatorAdres = new System.Windows.Forms.TextBox();
            this.tbAdres = new System.Windows.Forms.Label();
            this.tbPerson = new System.Windows.Forms.TextBox();
            this.lbPerson = new System.Windows.Forms.Label();
            this.tbShortName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbTown = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbOperatorNumber = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tabBrowser = new System.Windows.Forms.TabPage();
            this.btMenu = new System.Windows.Forms.Button();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.cntMenuBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLoadFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLoadSecond = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLoadThird = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNextStep = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.SuspendLayout();
            this.tabVehicle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabSecond.SuspendLayout();
            this.pnTalon.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabOperator.SuspendLayout();
            this.pnOperator.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabBrowser.SuspendLayout();
            this.cntMenuBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl.Controls.Add(this.tabVehicle);
            this.tabControl.Controls.Add(this.tabSecond);
            this.tabControl.Controls.Add(this.tabOperator);
            this.tabControl.Controls.Add(this.tabBrowser);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(707, 610);
            this.tabControl.TabIndex = 0;
            // 
            // tabVehicle
            // 
            this.tabVehicle.Controls.Add(this.lbVersion);
            this.tabVehicle.Controls.Add(this.btLoad);
            this.tabVehicle.Controls.Add(this.panel2);
            this.tabVehicle.Controls.Add(this.panel1);
            this.tabVehicle.Controls.Add(this.btSendToEaisto);
            this.tabVehicle.Location = new System.Drawing.Point(4, 4);
            this.tabVehicle.Name = "tabVehicle";
            this.tabVehicle.Padding = new System.Windows.Forms.Padding(3);
            this.tabVehicle.Size = new System.Drawing.Size(699, 584);
            this.tabVehicle.TabIndex = 0;
            this.tabVehicle.Text = "Сведения о ТС";
            this.tabVehicle.UseVisualStyleBackColor = true;
            // 
            // lbVersion
            // 
            this.lbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(650, 565);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(43, 13);
            this.lbVersion.TabIndex = 9;
            this.lbVersion.Text = "версия";
            // 
            // btLoad
            // 
            this.btLoad.Enabled = false;
            this.btLoad.Location = new System.Drawing.Point(24, 548);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(116, 30);
            this.btLoad.TabIndex = 7;
            this.btLoad.Text = "Загрузить";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btSearch);
            this.panel2.Controls.Add(this.dtWhenDistributed);
            this.panel2.Controls.Add(this.tbWhoDistributed);
            this.panel2.Controls.Add(this.lbWhoRegDoc);
            this.panel2.Controls.Add(this.tbNumber);
            this.panel2.Controls.Add(this.tbSeria);
            this.panel2.Controls.Add(this.lbDateRegDoc);
            this.panel2.Controls.Add(this.lbNumRegDoc);
            this.panel2.Controls.Add(this.lbSerRegDoc);
            this.panel2.Controls.Add(this.lbRegDoc);
            this.panel2.Controls.Add(this.rbPasport);
            this.panel2.Controls.Add(this.rbCertificate);
            this.panel2.Controls.Add(this.cbFuel);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cbBrakeSystem);
            this.panel2.Controls.Add(this.tbMaxMass);
            this.panel2.Controls.Add(this.tbMarkaTire);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.cbKategory);
            this.panel2.Controls.Add(this.tbRun);
            this.panel2.Controls.Add(this.tbMass);
            this.panel2.Controls.Add(this.tbRegMark);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.cbKategoryCert);
            this.panel2.Controls.Add(this.tbChassisNumber);
            this.panel2.Controls.Add(this.tbBodyNumber);
            this.panel2.Controls.Add(this.tbModification);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbWithoutVIN);
            this.panel2.Controls.Add(this.tbModel);
            this.panel2.Controls.Add(this.tbMarka);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tbDataProduce);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tbVIN);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(8, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 420);
            this.panel2.TabIndex = 5;
            // 
            // btSearch
            // 
            this.btSearch.Location = new System.Drawing.Point(601, 6);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(75, 23);
            this.btSearch.TabIndex = 48;
            this.btSearch.Text = "Поиск";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // dtWhenDistributed
            // 
            this.dtWhenDistributed.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtWhenDistributed.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtWhenDistributed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWhenDistributed.Location = new System.Drawing.Point(529, 333);
            this.dtWhenDistributed.MinDate = new System.DateTime(1917, 1, 1, 0, 0, 0, 0);
            this.dtWhenDistributed.Name = "dtWhenDistributed";
            this.dtWhenDistributed.Size = new System.Drawing.Size(131, 20);
            this.dtWhenDistributed.TabIndex = 46;
            // 
            // tbWhoDistributed
            // 
            this.tbWhoDistributed.BackColor = System.Drawing.SystemColors.Info;
            this.tbWhoDistributed.Location = new System.Drawing.Point(199, 384);
            this.tbWhoDistributed.Name = "tbWhoDistributed";
            this.tbWhoDistributed.Size = new System.Drawing.Size(459, 20);
            this.tbWhoDistributed.TabIndex = 47;
            // 
            // lbWhoRegDoc
            // 
            this.lbWhoRegDoc.AutoSize = true;
            this.lbWhoRegDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWhoRegDoc.Location = new System.Drawing.Point(196, 365);
            this.lbWhoRegDoc.Name = "lbWhoRegDoc";
            this.lbWhoRegDoc.Size = new System.Drawing.Size(73, 15);
            this.lbWhoRegDoc.TabIndex = 46;
            this.lbWhoRegDoc.Text = "Выдан кем:";
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.SystemColors.Info;
            this.tbNumber.Location = new System.Drawing.Point(359, 333);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(116, 20);
            this.tbNumber.TabIndex = 45;
            // 
            // tbSeria
            // 
            this.tbSeria.BackColor = System.Drawing.SystemColors.Info;
            this.tbSeria.Location = new System.Drawing.Point(199, 333);
            this.tbSeria.Name = "tbSeria";
            this.tbSeria.Size = new System.Drawing.Size(116, 20);
            this.tbSeria.TabIndex = 44;
            // 
            // lbDateRegDoc
            // 
            this.lbDateRegDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDateRegDoc.Location = new System.Drawing.Point(528, 315);
            this.lbDateRegDoc.Name = "lbDateRegDoc";
            this.lbDateRegDoc.Size = new System.Drawing.Size(122, 15);
            this.lbDateRegDoc.TabIndex = 43;
            this.lbDateRegDoc.Text = "Выдан когда:";
            // 
            // lbNumRegDoc
            // 
            this.lbNumRegDoc.AutoSize = true;
            this.lbNumRegDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNumRegDoc.Location = new System.Drawing.Point(360, 315);
            this.lbNumRegDoc.Name = "lbNumRegDoc";
            this.lbNumRegDoc.Size = new System.Drawing.Size(49, 15);
            this.lbNumRegDoc.TabIndex = 42;
            this.lbNumRegDoc.Text = "Номер:";
            // 
            // lbSerRegDoc
            // 
            this.lbSerRegDoc.AutoSize = true;
            this.lbSerRegDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSerRegDoc.Location = new System.Drawing.Point(196, 315);
            this.lbSerRegDoc.Name = "lbSerRegDoc";
            this.lbSerRegDoc.Size = new System.Drawing.Size(47, 15);
            this.lbSerRegDoc.TabIndex = 41;
            this.lbSerRegDoc.Text = "Серия:";
            // 
            // lbRegDoc
            // 
            this.lbRegDoc.AutoSize = true;
            this.lbRegDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRegDoc.Location = new System.Drawing.Point(14, 315);
            this.lbRegDoc.Name = "lbRegDoc";
            this.lbRegDoc.Size = new System.Drawing.Size(168, 15);
            this.lbRegDoc.TabIndex = 40;
            this.lbRegDoc.Text = "Регистрационный документ:";
            // 
            // rbPasport
            // 
            this.rbPasport.AutoSize = true;
            this.rbPasport.Location = new System.Drawing.Point(17, 370);
            this.rbPasport.Name = "rbPasport";
            this.rbPasport.Size = new System.Drawing.Size(146, 30);
            this.rbPasport.TabIndex = 39;
            this.rbPasport.TabStop = true;
            this.rbPasport.Text = "Паспорт транспортного\r\nсредства";
            this.rbPasport.UseVisualStyleBackColor = true;
            this.rbPasport.UseWaitCursor = true;
            // 
            // rbCertificate
            // 
            this.rbCertificate.AutoSize = true;
            this.rbCertificate.Location = new System.Drawing.Point(17, 333);
            this.rbCertificate.Name = "rbCertificate";
            this.rbCertificate.Size = new System.Drawing.Size(114, 30);
            this.rbCertificate.TabIndex = 38;
            this.rbCertificate.TabStop = true;
            this.rbCertificate.Text = "Свидетельство о \r\nрегистрации ТС\r\n";
            this.rbCertificate.UseVisualStyleBackColor = true;
            // 
            // cbFuel
            // 
            this.cbFuel.BackColor = System.Drawing.SystemColors.Info;
            this.cbFuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuel.FormattingEnabled = true;
            this.cbFuel.Items.AddRange(new object[] {
            "Бензин",
            "Дизельное топливо",
            "Сжатый газ",
            "Сжиженный газ"});
            this.cbFuel.Location = new System.Drawing.Point(359, 282);
            this.cbFuel.Name = "cbFuel";
            this.cbFuel.Size = new System.Drawing.Size(116, 21);
            this.cbFuel.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(526, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(151, 32);
            this.label15.TabIndex = 35;
            this.label15.Text = "Тип привода тормозной системы:";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(196, 246);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(151, 32);
            this.label14.TabIndex = 34;
            this.label14.Text = "Разрешённая макимальная масса (кг):";
            // 
            // cbBrakeSystem
            // 
            this.cbBrakeSystem.BackColor = System.Drawing.SystemColors.Info;
            this.cbBrakeSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrakeSystem.FormattingEnabled = true;
            this.cbBrakeSystem.Items.AddRange(new object[] {
            "Механический",
            "Гидравлический",
            "Пневматический",
            "Комбинированный",
            "Без тормозной системы"});
            this.cbBrakeSystem.Location = new System.Drawing.Point(528, 281);
            this.cbBrakeSystem.Name = "cbBrakeSystem";
            this.cbBrakeSystem.Size = new System.Drawing.Size(131, 21);
            this.cbBrakeSystem.TabIndex = 33;
            // 
            // tbMaxMass
            // 
            this.tbMaxMass.BackColor = System.Drawing.SystemColors.Info;
            this.tbMaxMass.Location = new System.Drawing.Point(199, 281);
            this.tbMaxMass.Name = "tbMaxMass";
            this.tbMaxMass.Size = new System.Drawing.Size(116, 20);
            this.tbMaxMass.TabIndex = 31;
            // 
            // tbMarkaTire
            // 
            this.tbMarkaTire.BackColor = System.Drawing.SystemColors.Info;
            this.tbMarkaTire.Location = new System.Drawing.Point(16, 282);
            this.tbMarkaTire.Name = "tbMarkaTire";
            this.tbMarkaTire.Size = new System.Drawing.Size(116, 20);
            this.tbMarkaTire.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(357, 263);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 15);
            this.label16.TabIndex = 28;
            this.label16.Text = "Тип топлива:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(13, 263);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 15);
            this.label17.TabIndex = 27;
            this.label17.Text = "Марка шин:";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(12, 176);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 32);
            this.label13.TabIndex = 26;
            this.label13.Text = "Государственный регистрационный знак";
            // 
            // cbKategory
            // 
            this.cbKategory.BackColor = System.Drawing.SystemColors.Info;
            this.cbKategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKategory.FormattingEnabled = true;
            this.cbKategory.Items.AddRange(new object[] {
            "L",
            "M1",
            "M2",
            "M3",
            "N1",
            "N2",
            "N3",
            "O1",
            "O2",
            "O3",
            "O4"});
            this.cbKategory.Location = new System.Drawing.Point(527, 211);
            this.cbKategory.Name = "cbKategory";
            this.cbKategory.Size = new System.Drawing.Size(131, 21);
            this.cbKategory.TabIndex = 25;
            // 
            // tbRun
            // 
            this.tbRun.BackColor = System.Drawing.SystemColors.Info;
            this.tbRun.Location = new System.Drawing.Point(359, 211);
            this.tbRun.Name = "tbRun";
            this.tbRun.Size = new System.Drawing.Size(116, 20);
            this.tbRun.TabIndex = 24;
            // 
            // tbMass
            // 
            this.tbMass.BackColor = System.Drawing.SystemColors.Info;
            this.tbMass.Location = new System.Drawing.Point(199, 212);
            this.tbMass.Name = "tbMass";
            this.tbMass.Size = new System.Drawing.Size(116, 20);
            this.tbMass.TabIndex = 23;
            // 
            // tbRegMark
            // 
            this.tbRegMark.Location = new System.Drawing.Point(15, 211);
            this.tbRegMark.Name = "tbRegMark";
            this.tbRegMark.Size = new System.Drawing.Size(116, 20);
            this.tbRegMark.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(524, 193);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "Категория ТС(ОКП):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(356, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 15);
            this.label11.TabIndex = 20;
            this.label11.Text = "Пробег ТС(км):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(196, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(141, 15);
            this.label12.TabIndex = 19;
            this.label12.Text = "Масса без нагрузки (кг):";
            // 
            // cbKategoryCert
            // 
            this.cbKategoryCert.BackColor = System.Drawing.SystemColors.Info;
            this.cbKategoryCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKategoryCert.FormattingEnabled = true;
            this.cbKategoryCert.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E(прицепы)"});
            this.cbKategoryCert.Location = new System.Drawing.Point(527, 150);
            this.cbKategoryCert.Name = "cbKategoryCert";
            this.cbKategoryCert.Size = new System.Drawing.Size(131, 21);
            this.cbKategoryCert.TabIndex = 17;
            // 
            // tbChassisNumber
            // 
            this.tbChassisNumber.Location = new System.Drawing.Point(359, 151);
            this.tbChassisNumber.Name = "tbChassisNumber";
            this.tbChassisNumber.Size = new System.Drawing.Size(116, 20);
            this.tbChassisNumber.TabIndex = 16;
            // 
            // tbBodyNumber
            // 
            this.tbBodyNumber.Location = new System.Drawing.Point(199, 151);
            this.tbBodyNumber.Name = "tbBodyNumber";
            this.tbBodyNumber.Size = new System.Drawing.Size(116, 20);
            this.tbBodyNumber.TabIndex = 15;
            // 
            // tbModification
            // 
            this.tbModification.Location = new System.Drawing.Point(15, 151);
            this.tbModification.Name = "tbModification";
            this.tbModification.Size = new System.Drawing.Size(116, 20);
            this.tbModification.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(525, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 32);
            this.label8.TabIndex = 13;
            this.label8.Text = "Категория ТС(СРТС или ПТС):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(356, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "Номер рамы:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(196, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 15);
            this.label7.TabIndex = 11;
            this.label7.Text = "Номер кузова:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(13, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Модификация:";
            // 
            // cbWithoutVIN
            // 
            this.cbWithoutVIN.AutoSize = true;
            this.cbWithoutVIN.Location = new System.Drawing.Point(15, 86);
            this.cbWithoutVIN.Name = "cbWithoutVIN";
            this.cbWithoutVIN.Size = new System.Drawing.Size(88, 17);
            this.cbWithoutVIN.TabIndex = 9;
            this.cbWithoutVIN.Text = "Отсутствует";
            this.cbWithoutVIN.UseVisualStyleBackColor = true;
            // 
            // tbModel
            // 
            this.tbModel.BackColor = System.Drawing.SystemColors.Info;
            this.tbModel.Location = new System.Drawing.Point(483, 83);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(176, 20);
            this.tbModel.TabIndex = 8;
            // 
            // tbMarka
            // 
            this.tbMarka.BackColor = System.Drawing.SystemColors.Info;
            this.tbMarka.Location = new System.Drawing.Point(483, 57);
            this.tbMarka.Name = "tbMarka";
            this.tbMarka.Size = new System.Drawing.Size(176, 20);
            this.tbMarka.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(480, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Марка и модель ТС:";
            // 
            // tbDataProduce
            // 
            this.tbDataProduce.BackColor = System.Drawing.SystemColors.Info;
            this.tbDataProduce.Location = new System.Drawing.Point(253, 57);
            this.tbDataProduce.Name = "tbDataProduce";
            this.tbDataProduce.Size = new System.Drawing.Size(176, 20);
            this.tbDataProduce.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(250, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Год выпуска:";
            // 
            // tbVIN
            // 
            this.tbVIN.Location = new System.Drawing.Point(15, 57);
            this.tbVIN.Name = "tbVIN";
            this.tbVIN.Size = new System.Drawing.Size(176, 20);
            this.tbVIN.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "VIN:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(12, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "Сведения о ТС";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.tbSecondName);
            this.panel1.Controls.Add(this.lbForSecondName);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Controls.Add(this.lbForName);
            this.panel1.Controls.Add(this.tbFam);
            this.panel1.Controls.Add(this.lbForFam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 94);
            this.panel1.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(360, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbSecondName
            // 
            this.tbSecondName.Location = new System.Drawing.Point(460, 59);
            this.tbSecondName.Name = "tbSecondName";
            this.tbSecondName.Size = new System.Drawing.Size(199, 20);
            this.tbSecondName.TabIndex = 7;
            // 
            // lbForSecondName
            // 
            this.lbForSecondName.AutoSize = true;
            this.lbForSecondName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbForSecondName.Location = new System.Drawing.Point(457, 34);
            this.lbForSecondName.Name = "lbForSecondName";
            this.lbForSecondName.Size = new System.Drawing.Size(61, 15);
            this.lbForSecondName.TabIndex = 6;
            this.lbForSecondName.Text = "Отчество:";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.SystemColors.Info;
            this.tbName.Location = new System.Drawing.Point(237, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(192, 20);
            this.tbName.TabIndex = 5;
            // 
            // lbForName
            // 
            this.lbForName.AutoSize = true;
            this.lbForName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbForName.Location = new System.Drawing.Point(234, 34);
            this.lbForName.Name = "lbForName";
            this.lbForName.Size = new System.Drawing.Size(35, 15);
            this.lbForName.TabIndex = 4;
            this.lbForName.Text = "Имя:";
            // 
            // tbFam
            // 
            this.tbFam.BackColor = System.Drawing.SystemColors.Info;
            this.tbFam.Location = new System.Drawing.Point(15, 59);
            this.tbFam.Name = "tbFam";
            this.tbFam.Size = new System.Drawing.Size(188, 20);
            this.tbFam.TabIndex = 3;
            // 
            // lbForFam
            // 
            this.lbForFam.AutoSize = true;
            this.lbForFam.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbForFam.Location = new System.Drawing.Point(12, 36);
            this.lbForFam.Name = "lbForFam";
            this.lbForFam.Size = new System.Drawing.Size(63, 15);
            this.lbForFam.TabIndex = 2;
            this.lbForFam.Text = "Фамилия:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(307, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Лицо, представившее ТС для проведения ТО";
            // 
            // btSendToEaisto
            // 
            this.btSendToEaisto.Location = new System.Drawing.Point(208, 548);
            this.btSendToEaisto.Name = "btSendToEaisto";
            this.btSendToEaisto.Size = new System.Drawing.Size(116, 30);
            this.btSendToEaisto.TabIndex = 6;
            this.btSendToEaisto.Text = "Регистрировать";
            this.btSendToEaisto.UseVisualStyleBackColor = true;
            this.btSendToEaisto.Click += new System.EventHandler(this.btSendToEaistoClick);
            // 
            // tabSecond
            // 
            this.tabSecond.Controls.Add(this.pnTalon);
            this.tabSecond.Controls.Add(this.panel7);
            this.tabSecond.Controls.Add(this.panel3);
            this.tabSecond.Location = new System.Drawing.Point(4, 4);
            this.tabSecond.Name = "tabSecond";
            this.tabSecond.Padding = new System.Windows.Forms.Padding(3);
            this.tabSecond.Size = new System.Drawing.Size(699, 584);
            this.tabSecond.TabIndex = 1;
            this.tabSecond.Text = "Диагностика ТС";
            this.tabSecond.UseVisualStyleBackColor = true;
            // 
            // pnTalon
            // 
            this.pnTalon.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnTalon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTalon.Controls.Add(this.tbComment);
            this.pnTalon.Controls.Add(this.label56);
            this.pnTalon.Controls.Add(this.cbDublicate);
            this.pnTalon.Controls.Add(this.dtTalon);
            this.pnTalon.Controls.Add(this.label55);
            this.pnTalon.Controls.Add(this.rbCertTO);
            this.pnTalon.Controls.Add(this.rbTalonTO);
            this.pnTalon.Controls.Add(this.tbNumberTalon);
            this.pnTalon.Controls.Add(this.label47);
            this.pnTalon.Controls.Add(this.label48);
            this.pnTalon.Controls.Add(this.tbSeriaTalon);
            this.pnTalon.Controls.Add(this.label49);
            this.pnTalon.Controls.Add(this.label54);
            this.pnTalon.Location = new System.Drawing.Point(8, 423);
            this.pnTalon.Name = "pnTalon";
            this.pnTalon.Size = new System.Drawing.Size(683, 145);
            this.pnTalon.TabIndex = 52;
            // 
            // tbComment
            // 
            this.tbComment.BackColor = System.Drawing.SystemColors.Info;
            this.tbComment.Location = new System.Drawing.Point(514, 60);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(154, 63);
            this.tbComment.TabIndex = 51;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label56.Location = new System.Drawing.Point(511, 34);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(111, 15);
            this.label56.TabIndex = 50;
            this.label56.Text = "Особые отметики:";
            // 
            // cbDublicate
            // 
            this.cbDublicate.AutoSize = true;
            this.cbDublicate.Location = new System.Drawing.Point(363, 106);
            this.cbDublicate.Name = "cbDublicate";
            this.cbDublicate.Size = new System.Drawing.Size(75, 17);
            this.cbDublicate.TabIndex = 49;
            this.cbDublicate.Text = "Дубликат";
            this.cbDublicate.UseVisualStyleBackColor = true;
            // 
            // dtTalon
            // 
            this.dtTalon.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtTalon.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtTalon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTalon.Location = new System.Drawing.Point(180, 106);
            this.dtTalon.MinDate = new System.DateTime(1917, 1, 1, 0, 0, 0, 0);
            this.dtTalon.Name = "dtTalon";
            this.dtTalon.Size = new System.Drawing.Size(100, 20);
            this.dtTalon.TabIndex = 48;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label55.Location = new System.Drawing.Point(179, 88);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(122, 15);
            this.label55.TabIndex = 47;
            this.label55.Text = "Срок действия:";
            // 
            // rbCertTO
            // 
            this.rbCertTO.AutoSize = true;
            this.rbCertTO.Location = new System.Drawing.Point(17, 93);
            this.rbCertTO.Name = "rbCertTO";
            this.rbCertTO.Size = new System.Drawing.Size(112, 30);
            this.rbCertTO.TabIndex = 42;
            this.rbCertTO.TabStop = true;
            this.rbCertTO.Text = "Международный \r\nсертификат";
            this.rbCertTO.UseVisualStyleBackColor = true;
            this.rbCertTO.UseWaitCursor = true;
            // 
            // rbTalonTO
            // 
            this.rbTalonTO.AutoSize = true;
            this.rbTalonTO.Location = new System.Drawing.Point(19, 60);
            this.rbTalonTO.Name = "rbTalonTO";
            this.rbTalonTO.Size = new System.Drawing.Size(74, 17);
            this.rbTalonTO.TabIndex = 41;
            this.rbTalonTO.TabStop = true;
            this.rbTalonTO.Text = "Талон ТО";
            this.rbTalonTO.UseVisualStyleBackColor = true;
            // 
            // tbNumberTalon
            // 
            this.tbNumberTalon.BackColor = System.Drawing.SystemColors.Info;
            this.tbNumberTalon.Location = new System.Drawing.Point(363, 59);
            this.tbNumberTalon.Name = "tbNumberTalon";
            this.tbNumberTalon.Size = new System.Drawing.Size(100, 20);
            this.tbNumberTalon.TabIndex = 9;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(360, 36);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(49, 15);
            this.label47.TabIndex = 10;
            this.label47.Text = "Номер:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new System.Drawing.Point(16, 34);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(75, 15);
            this.label48.TabIndex = 8;
            this.label48.Text = "Вид талона:";
            // 
            // tbSeriaTalon
            // 
            this.tbSeriaTalon.BackColor = System.Drawing.SystemColors.Info;
            this.tbSeriaTalon.Location = new System.Drawing.Point(180, 57);
            this.tbSeriaTalon.Name = "tbSeriaTalon";
            this.tbSeriaTalon.Size = new System.Drawing.Size(100, 20);
            this.tbSeriaTalon.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label49.Location = new System.Drawing.Point(177, 34);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(47, 15);
            this.label49.TabIndex = 2;
            this.label49.Text = "Серия:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label54.Location = new System.Drawing.Point(12, 9);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(362, 16);
            this.label54.TabIndex = 1;
            this.label54.Text = "Сведения о выданном документе о прохождении ТО:";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tbCardNomer);
            this.panel7.Controls.Add(this.lbIdForSecond);
            this.panel7.Controls.Add(this.lbIDCard);
            this.panel7.Controls.Add(this.label58);
            this.panel7.Controls.Add(this.label57);
            this.panel7.Controls.Add(this.dtDateRepeate);
            this.panel7.Controls.Add(this.lbDateRepeate);
            this.panel7.Controls.Add(this.lbValues);
            this.panel7.Controls.Add(this.cbValues3);
            this.panel7.Controls.Add(this.cbValues2);
            this.panel7.Controls.Add(this.cbValues1);
            this.panel7.Controls.Add(this.cbTestType);
            this.panel7.Controls.Add(this.label44);
            this.panel7.Controls.Add(this.cbResult);
            this.panel7.Controls.Add(this.label43);
            this.panel7.Controls.Add(this.dtDateOfDiagnostic);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.label53);
            this.panel7.Location = new System.Drawing.Point(8, 159);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(683, 258);
            this.panel7.TabIndex = 51;
            // 
            // tbCardNomer
            // 
            this.tbCardNomer.BackColor = System.Drawing.Color.White;
            this.tbCardNomer.Location = new System.Drawing.Point(322, 36);
            this.tbCardNomer.Name = "tbCardNomer";
            this.tbCardNomer.Size = new System.Drawing.Size(150, 20);
            this.tbCardNomer.TabIndex = 63;
            // 
            // lbIdForSecond
            // 
            this.lbIdForSecond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbIdForSecond.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIdForSecond.Location = new System.Drawing.Point(493, 195);
            this.lbIdForSecond.Name = "lbIdForSecond";
            this.lbIdForSecond.Size = new System.Drawing.Size(129, 24);
            this.lbIdForSecond.TabIndex = 74;
            this.lbIdForSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIDCard
            // 
            this.lbIDCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbIDCard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIDCard.Location = new System.Drawing.Point(493, 122);
            this.lbIDCard.Name = "lbIDCard";
            this.lbIDCard.Size = new System.Drawing.Size(129, 24);
            this.lbIDCard.TabIndex = 73;
            this.lbIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label58.Location = new System.Drawing.Point(490, 158);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(96, 37);
            this.label58.TabIndex = 72;
            this.label58.Text = "№ карточки \r\nпервичного ТО:";
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label57.Location = new System.Drawing.Point(490, 103);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(81, 24);
            this.label57.TabIndex = 71;
            this.label57.Text = "№ карточки:";
            // 
            // dtDateRepeate
            // 
            this.dtDateRepeate.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtDateRepeate.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtDateRepeate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateRepeate.Location = new System.Drawing.Point(491, 61);
            this.dtDateRepeate.MinDate = new System.DateTime(1917, 1, 1, 0, 0, 0, 0);
            this.dtDateRepeate.Name = "dtDateRepeate";
            this.dtDateRepeate.Size = new System.Drawing.Size(131, 20);
            this.dtDateRepeate.TabIndex = 70;
            // 
            // lbDateRepeate
            // 
            this.lbDateRepeate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDateRepeate.Location = new System.Drawing.Point(490, 37);
            this.lbDateRepeate.Name = "lbDateRepeate";
            this.lbDateRepeate.Size = new System.Drawing.Size(144, 15);
            this.lbDateRepeate.TabIndex = 69;
            this.lbDateRepeate.Text = "Повторный осмотр до:";
            // 
            // lbValues
            // 
            this.lbValues.AutoSize = true;
            this.lbValues.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbValues.Location = new System.Drawing.Point(177, 38);
            this.lbValues.Name = "lbValues";
            this.lbValues.Size = new System.Drawing.Size(139, 15);
            this.lbValues.TabIndex = 68;
            this.lbValues.Text = "Диагностическая карта";
            this.lbValues.Click += new System.EventHandler(this.label45_Click);
            // 
            // cbValues3
            // 
            this.cbValues3.ColumnWidth = 35;
            this.cbValues3.FormattingEnabled = true;
            this.cbValues3.HorizontalScrollbar = true;
            this.cbValues3.Items.AddRange(new object[] {
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69"});
            this.cbValues3.Location = new System.Drawing.Point(362, 61);
            this.cbValues3.MultiColumn = true;
            this.cbValues3.Name = "cbValues3";
            this.cbValues3.Size = new System.Drawing.Size(110, 184);
            this.cbValues3.TabIndex = 67;
            this.cbValues3.SelectedIndexChanged += new System.EventHandler(this.cbValues3_SelectedIndexChanged);
            // 
            // cbValues2
            // 
            this.cbValues2.ColumnWidth = 33;
            this.cbValues2.FormattingEnabled = true;
            this.cbValues2.Items.AddRange(new object[] {
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43"});
            this.cbValues2.Location = new System.Drawing.Point(270, 62);
            this.cbValues2.MultiColumn = true;
            this.cbValues2.Name = "cbValues2";
            this.cbValues2.Size = new System.Drawing.Size(76, 184);
            this.cbValues2.TabIndex = 66;
            // 
            // cbValues1
            // 
            this.cbValues1.ColumnWidth = 35;
            this.cbValues1.FormattingEnabled = true;
            this.cbValues1.HorizontalScrollbar = true;
            this.cbValues1.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21"});
            this.cbValues1.Location = new System.Drawing.Point(180, 61);
            this.cbValues1.Margin = new System.Windows.Forms.Padding(0);
            this.cbValues1.MultiColumn = true;
            this.cbValues1.Name = "cbValues1";
            this.cbValues1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.cbValues1.Size = new System.Drawing.Size(76, 184);
            this.cbValues1.TabIndex = 65;
            this.cbValues1.ThreeDCheckBoxes = true;
            // 
            // cbTestType
            // 
            this.cbTestType.BackColor = System.Drawing.SystemColors.Info;
            this.cbTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTestType.FormattingEnabled = true;
            this.cbTestType.Items.AddRange(new object[] {
            "Первичная",
            "Повторная"});
            this.cbTestType.Location = new System.Drawing.Point(15, 121);
            this.cbTestType.Name = "cbTestType";
            this.cbTestType.Size = new System.Drawing.Size(131, 21);
            this.cbTestType.TabIndex = 64;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(14, 103);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(122, 15);
            this.label44.TabIndex = 63;
            this.label44.Text = "Вид проверки:";
            // 
            // cbResult
            // 
            this.cbResult.BackColor = System.Drawing.SystemColors.Info;
            this.cbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResult.FormattingEnabled = true;
            this.cbResult.Items.AddRange(new object[] {
            "Пройдена",
            "Не пройдена"});
            this.cbResult.Location = new System.Drawing.Point(15, 176);
            this.cbResult.Name = "cbResult";
            this.cbResult.Size = new System.Drawing.Size(131, 21);
            this.cbResult.TabIndex = 62;
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label43.Location = new System.Drawing.Point(12, 158);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(122, 15);
            this.label43.TabIndex = 61;
            this.label43.Text = "Результат:";
            // 
            // dtDateOfDiagnostic
            // 
            this.dtDateOfDiagnostic.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtDateOfDiagnostic.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtDateOfDiagnostic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateOfDiagnostic.Location = new System.Drawing.Point(15, 62);
            this.dtDateOfDiagnostic.MinDate = new System.DateTime(1917, 1, 1, 0, 0, 0, 0);
            this.dtDateOfDiagnostic.Name = "dtDateOfDiagnostic";
            this.dtDateOfDiagnostic.Size = new System.Drawing.Size(131, 20);
            this.dtDateOfDiagnostic.TabIndex = 60;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(14, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(122, 15);
            this.label23.TabIndex = 59;
            this.label23.Text = "Дата проведения:";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label53.Location = new System.Drawing.Point(12, 9);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(195, 16);
            this.label53.TabIndex = 1;
            this.label53.Text = "Сведения о диагностики ТС:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tbPasswordExpert);
            this.panel3.Controls.Add(this.tbLoginExpert);
            this.panel3.Controls.Add(this.btSaveExpert);
            this.panel3.Controls.Add(this.cbUseExpert);
            this.panel3.Controls.Add(this.tbSecondNameExpert);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.tbNameExpert);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.tbFamExpert);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.cbExpertInfo);
            this.panel3.Controls.Add(this.lbLoginExpert);
            this.panel3.Controls.Add(this.cbExpertStatus);
            this.panel3.Controls.Add(this.lbPasswordExpert);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 145);
            this.panel3.TabIndex = 49;
            // 
            // tbPasswordExpert
            // 
            this.tbPasswordExpert.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswordExpert.Location = new System.Drawing.Point(237, 111);
            this.tbPasswordExpert.Name = "tbPasswordExpert";
            this.tbPasswordExpert.PasswordChar = '*';
            this.tbPasswordExpert.Size = new System.Drawing.Size(201, 20);
            this.tbPasswordExpert.TabIndex = 66;
            this.tbPasswordExpert.Visible = false;
            // 
            // tbLoginExpert
            // 
            this.tbLoginExpert.BackColor = System.Drawing.SystemColors.Info;
            this.tbLoginExpert.Location = new System.Drawing.Point(19, 111);
            this.tbLoginExpert.Name = "tbLoginExpert";
            this.tbLoginExpert.Size = new System.Drawing.Size(188, 20);
            this.tbLoginExpert.TabIndex = 65;
            this.tbLoginExpert.Visible = false;
            // 
            // btSaveExpert
            // 
            this.btSaveExpert.Location = new System.Drawing.Point(593, 6);
            this.btSaveExpert.Name = "btSaveExpert";
            this.btSaveExpert.Size = new System.Drawing.Size(75, 23);
            this.btSaveExpert.TabIndex = 64;
            this.btSaveExpert.Text = "Записать";
            this.btSaveExpert.UseVisualStyleBackColor = true;
            this.btSaveExpert.Click += new System.EventHandler(this.btSaveExpert_Click_1);
            // 
            // cbUseExpert
            // 
            this.cbUseExpert.AutoSize = true;
            this.cbUseExpert.Location = new System.Drawing.Point(349, 10);
            this.cbUseExpert.Name = "cbUseExpert";
            this.cbUseExpert.Size = new System.Drawing.Size(230, 17);
            this.cbUseExpert.TabIndex = 63;
            this.cbUseExpert.Text = "Всегда использовать данного эксперта";
            this.cbUseExpert.UseVisualStyleBackColor = true;
            this.cbUseExpert.CheckStateChanged += new System.EventHandler(this.cbUseExpert_CheckStateChanged);
            // 
            // tbSecondNameExpert
            // 
            this.tbSecondNameExpert.Location = new System.Drawing.Point(469, 62);
            this.tbSecondNameExpert.Name = "tbSecondNameExpert";
            this.tbSecondNameExpert.Size = new System.Drawing.Size(199, 20);
            this.tbSecondNameExpert.TabIndex = 58;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(466, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 15);
            this.label18.TabIndex = 61;
            this.label18.Text = "Отчество:";
            // 
            // tbNameExpert
            // 
            this.tbNameExpert.BackColor = System.Drawing.SystemColors.Info;
            this.tbNameExpert.Location = new System.Drawing.Point(237, 62);
            this.tbNameExpert.Name = "tbNameExpert";
            this.tbNameExpert.Size = new System.Drawing.Size(201, 20);
            this.tbNameExpert.TabIndex = 57;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(234, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 15);
            this.label19.TabIndex = 59;
            this.label19.Text = "Имя:";
            // 
            // tbFamExpert
            // 
            this.tbFamExpert.BackColor = System.Drawing.SystemColors.Info;
            this.tbFamExpert.Location = new System.Drawing.Point(19, 62);
            this.tbFamExpert.Name = "tbFamExpert";
            this.tbFamExpert.Size = new System.Drawing.Size(188, 20);
            this.tbFamExpert.TabIndex = 56;
            this.tbFamExpert.TextChanged += new System.EventHandler(this.tbFamExpert_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(16, 39);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 15);
            this.label20.TabIndex = 57;
            this.label20.Text = "Фамилия:";
            // 
            // cbExpertInfo
            // 
            this.cbExpertInfo.BackColor = System.Drawing.SystemColors.Info;
            this.cbExpertInfo.FormattingEnabled = true;
            this.cbExpertInfo.Location = new System.Drawing.Point(469, 110);
            this.cbExpertInfo.Name = "cbExpertInfo";
            this.cbExpertInfo.Size = new System.Drawing.Size(199, 21);
            this.cbExpertInfo.TabIndex = 59;
            this.cbExpertInfo.Visible = false;
            this.cbExpertInfo.SelectedIndexChanged += new System.EventHandler(this.cbExpertInfo_SelectedIndexChanged);
            // 
            // lbLoginExpert
            // 
            this.lbLoginExpert.AutoSize = true;
            this.lbLoginExpert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLoginExpert.Location = new System.Drawing.Point(16, 90);
            this.lbLoginExpert.Name = "lbLoginExpert";
            this.lbLoginExpert.Size = new System.Drawing.Size(118, 15);
            this.lbLoginExpert.TabIndex = 55;
            this.lbLoginExpert.Text = "Имя пользователя:";
            this.lbLoginExpert.Visible = false;
            // 
            // cbExpertStatus
            // 
            this.cbExpertStatus.BackColor = System.Drawing.SystemColors.Info;
            this.cbExpertStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExpertStatus.FormattingEnabled = true;
            this.cbExpertStatus.Items.AddRange(new object[] {
            "Действующий",
            "Приостановлен",
            "В архиве ",
            "Удалён"});
            this.cbExpertStatus.Location = new System.Drawing.Point(326, 39);
            this.cbExpertStatus.Name = "cbExpertStatus";
            this.cbExpertStatus.Size = new System.Drawing.Size(137, 21);
            this.cbExpertStatus.TabIndex = 60;
            this.cbExpertStatus.Visible = false;
            // 
            // lbPasswordExpert
            // 
            this.lbPasswordExpert.AutoSize = true;
            this.lbPasswordExpert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbPasswordExpert.Location = new System.Drawing.Point(236, 90);
            this.lbPasswordExpert.Name = "lbPasswordExpert";
            this.lbPasswordExpert.Size = new System.Drawing.Size(54, 15);
            this.lbPasswordExpert.TabIndex = 8;
            this.lbPasswordExpert.Text = "Пароль:";
            this.lbPasswordExpert.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(12, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(313, 16);
            this.label27.TabIndex = 1;
            this.label27.Text = "Сведения о эксперте проводившем проверку:";
            // 
            // tabOperator
            // 
            this.tabOperator.Controls.Add(this.pnOperator);
            this.tabOperator.Location = new System.Drawing.Point(4, 4);
            this.tabOperator.Name = "tabOperator";
            this.tabOperator.Size = new System.Drawing.Size(699, 584);
            this.tabOperator.TabIndex = 2;
            this.tabOperator.Text = "Оператор ТО";
            this.tabOperator.UseVisualStyleBackColor = true;
            // 
            // pnOperator
            // 
            this.pnOperator.Controls.Add(this.panel6);
            this.pnOperator.Controls.Add(this.panel5);
            this.pnOperator.Controls.Add(this.panel4);
            this.pnOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOperator.Location = new System.Drawing.Point(0, 0);
            this.pnOperator.Name = "pnOperator";
            this.pnOperator.Size = new System.Drawing.Size(699, 584);
            this.pnOperator.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cbPointStatus);
            this.panel6.Controls.Add(this.label39);
            this.panel6.Controls.Add(this.tbPointAdres);
            this.panel6.Controls.Add(this.label46);
            this.panel6.Controls.Add(this.tbPointTown);
            this.panel6.Controls.Add(this.label50);
            this.panel6.Controls.Add(this.tbPointName);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Location = new System.Drawing.Point(8, 331);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(683, 144);
            this.panel6.TabIndex = 58;
            // 
            // cbPointStatus
            // 
            this.cbPointStatus.BackColor = System.Drawing.SystemColors.Info;
            this.cbPointStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPointStatus.FormattingEnabled = true;
            this.cbPointStatus.Items.AddRange(new object[] {
            "Действующий",
            "Приостановлен",
            "В архиве ",
            "Удалён"});
            this.cbPointStatus.Location = new System.Drawing.Point(467, 101);
            this.cbPointStatus.Name = "cbPointStatus";
            this.cbPointStatus.Size = new System.Drawing.Size(192, 21);
            this.cbPointStatus.TabIndex = 56;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label39.Location = new System.Drawing.Point(464, 79);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(44, 15);
            this.label39.TabIndex = 55;
            this.label39.Text = "Статус";
            // 
            // tbPointAdres
            // 
            this.tbPointAdres.BackColor = System.Drawing.SystemColors.Info;
            this.tbPointAdres.Location = new System.Drawing.Point(19, 102);
            this.tbPointAdres.Name = "tbPointAdres";
            this.tbPointAdres.Size = new System.Drawing.Size(419, 20);
            this.tbPointAdres.TabIndex = 13;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.Location = new System.Drawing.Point(16, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(44, 15);
            this.label46.TabIndex = 12;
            this.label46.Text = "Адрес:";
            // 
            // tbPointTown
            // 
            this.tbPointTown.BackColor = System.Drawing.SystemColors.Info;
            this.tbPointTown.Location = new System.Drawing.Point(467, 54);
            this.tbPointTown.Name = "tbPointTown";
            this.tbPointTown.Size = new System.Drawing.Size(192, 20);
            this.tbPointTown.TabIndex = 5;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label50.Location = new System.Drawing.Point(464, 29);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(45, 15);
            this.label50.TabIndex = 4;
            this.label50.Text = "Город:";
            // 
            // tbPointName
            // 
            this.tbPointName.BackColor = System.Drawing.SystemColors.Info;
            this.tbPointName.Location = new System.Drawing.Point(15, 54);
            this.tbPointName.Name = "tbPointName";
            this.tbPointName.Size = new System.Drawing.Size(423, 20);
            this.tbPointName.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label51.Location = new System.Drawing.Point(12, 29);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(255, 15);
            this.label51.TabIndex = 2;
            this.label51.Text = "Уникальное наименование или код пункта:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label52.Location = new System.Drawing.Point(12, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(459, 16);
            this.label52.TabIndex = 1;
            this.label52.Text = "Информация о пункте технического осмотра в пределах оператора";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tbPassword);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.tbUser);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.dtLicence);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.tbCounter);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Location = new System.Drawing.Point(8, 478);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(683, 93);
            this.panel5.TabIndex = 6;
            // 
            // tbPassword
            // 
            this.tbPassword.BackColor = System.Drawing.SystemColors.Info;
            this.tbPassword.Location = new System.Drawing.Point(203, 52);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(162, 20);
            this.tbPassword.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label40.Location = new System.Drawing.Point(12, 34);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 15);
            this.label40.TabIndex = 4;
            this.label40.Text = "Пользователь:";
            // 
            // tbUser
            // 
            this.tbUser.BackColor = System.Drawing.SystemColors.Info;
            this.tbUser.Location = new System.Drawing.Point(15, 52);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(138, 20);
            this.tbUser.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label36.Location = new System.Drawing.Point(546, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(122, 15);
            this.label36.TabIndex = 48;
            this.label36.Text = "Действительно до:";
            // 
            // dtLicence
            // 
            this.dtLicence.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtLicence.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtLicence.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtLicence.Location = new System.Drawing.Point(545, 52);
            this.dtLicence.MinDate = new System.DateTime(1917, 1, 1, 0, 0, 0, 0);
            this.dtLicence.Name = "dtLicence";
            this.dtLicence.Size = new System.Drawing.Size(114, 20);
            this.dtLicence.TabIndex = 49;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(402, 34);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 15);
            this.label37.TabIndex = 51;
            this.label37.Text = "Осталось:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label41.Location = new System.Drawing.Point(200, 34);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(54, 15);
            this.label41.TabIndex = 2;
            this.label41.Text = "Пароль:";
            // 
            // tbCounter
            // 
            this.tbCounter.Location = new System.Drawing.Point(405, 52);
            this.tbCounter.Mask = "00000";
            this.tbCounter.Name = "tbCounter";
            this.tbCounter.Size = new System.Drawing.Size(114, 20);
            this.tbCounter.TabIndex = 50;
            this.tbCounter.ValidatingType = typeof(int);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(12, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(187, 16);
            this.label42.TabIndex = 1;
            this.label42.Text = "Информация для выгрузки";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cbOperatorStatus);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.btSaveOperator);
            this.panel4.Controls.Add(this.tbEMail);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.tbPhone);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.rbIndividual);
            this.panel4.Controls.Add(this.rbJuridical);
            this.panel4.Controls.Add(this.tbOperatorAdres);
            this.panel4.Controls.Add(this.tbAdres);
            this.panel4.Controls.Add(this.tbPerson);
            this.panel4.Controls.Add(this.lbPerson);
            this.panel4.Controls.Add(this.tbShortName);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.tbFullName);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.tbTown);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.tbOperatorNumber);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Location = new System.Drawing.Point(8, 18);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(683, 311);
            this.panel4.TabIndex = 5;
            // 
            // cbOperatorStatus
            // 
            this.cbOperatorStatus.BackColor = System.Drawing.SystemColors.Info;
            this.cbOperatorStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperatorStatus.FormattingEnabled = true;
            this.cbOperatorStatus.Items.AddRange(new object[] {
            "Новый",
            "Действующий",
            "Приостановлен",
            "В архиве ",
            "Удалён"});
            this.cbOperatorStatus.Location = new System.Drawing.Point(235, 255);
            this.cbOperatorStatus.Name = "cbOperatorStatus";
            this.cbOperatorStatus.Size = new System.Drawing.Size(178, 21);
            this.cbOperatorStatus.TabIndex = 56;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new System.Drawing.Point(232, 233);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(44, 15);
            this.label38.TabIndex = 55;
            this.label38.Text = "Статус";
            // 
            // btSaveOperator
            // 
            this.btSaveOperator.Location = new System.Drawing.Point(584, 9);
            this.btSaveOperator.Name = "btSaveOperator";
            this.btSaveOperator.Size = new System.Drawing.Size(75, 23);
            this.btSaveOperator.TabIndex = 52;
            this.btSaveOperator.Text = "Записать";
            this.btSaveOperator.UseVisualStyleBackColor = true;
            this.btSaveOperator.Click += new System.EventHandler(this.btSaveExpert_Click);
            // 
            // tbEMail
            // 
            this.tbEMail.BackColor = System.Drawing.SystemColors.Window;
            this.tbEMail.Location = new System.Drawing.Point(447, 209);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(212, 20);
            this.tbEMail.TabIndex = 47;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new System.Drawing.Point(444, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(46, 15);
            this.label35.TabIndex = 46;
            this.label35.Text = "E-mail:";
            // 
            // tbPhone
            // 
            this.tbPhone.BackColor = System.Drawing.SystemColors.Info;
            this.tbPhone.Location = new System.Drawing.Point(235, 209);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(176, 20);
            this.tbPhone.TabIndex = 45;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label34.Location = new System.Drawing.Point(232, 191);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 15);
            this.label34.TabIndex = 44;
            this.label34.Text = "Телефон:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(12, 191);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(164, 30);
            this.label33.TabIndex = 43;
            this.label33.Text = "Организационно-правовая \r\nформа:";
            // 
            // rbIndividual
            // 
            this.rbIndividual.AutoSize = true;
            this.rbIndividual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbIndividual.Location = new System.Drawing.Point(15, 255);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Size = new System.Drawing.Size(130, 34);
            this.rbIndividual.TabIndex = 42;
            this.rbIndividual.TabStop = true;
            this.rbIndividual.Text = "Индивидуальный \r\nпредприниматель";
            this.rbIndividual.UseVisualStyleBackColor = true;
            this.rbIndividual.UseWaitCursor = true;
            // 
            // rbJuridical
            // 
            this.rbJuridical.AutoSize = true;
            this.rbJuridical.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbJuridical.Location = new System.Drawing.Point(15, 230);
            this.rbJuridical.Name = "rbJuridical";
            this.rbJuridical.Size = new System.Drawing.Size(138, 19);
            this.rbJuridical.TabIndex = 41;
            this.rbJuridical.TabStop = true;
            this.rbJuridical.Text = "Юридическое лицо:\r";
            this.rbJuridical.UseVisualStyleBackColor = true;
            // 
            // tbOperatorAdres
            // 
            this.tbOperatorAdres.BackColor = System.Drawing.SystemColors.Info;
            this.tbOperatorAdres.Location = new System.Drawing.Point(235, 159);
            this.tbOperatorAdres.Name = "tbOperatorAdres";
            this.tbOperatorAdres.Size = new System.Drawing.Size(424, 20);
            this.tbOperatorAdres.TabIndex = 13;
            // 
            // tbAdres
            // 
            this.tbAdres.AutoSize = true;
            this.tbAdres.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbAdres.Location = new System.Drawing.Point(232, 138);
            this.tbAdres.Name = "tbAdres";
            this.tbAdres.Size = new System.Drawing.Size(44, 15);
            this.tbAdres.TabIndex = 12;
            this.tbAdres.Text = "Адрес:";
            // 
            // tbPerson
            // 
            this.tbPerson.BackColor = System.Drawing.SystemColors.Info;
            this.tbPerson.Location = new System.Drawing.Point(15, 159);
            this.tbPerson.Name = "tbPerson";
            this.tbPerson.Size = new System.Drawing.Size(192, 20);
            this.tbPerson.TabIndex = 11;
            // 
            // lbPerson
            // 
            this.lbPerson.AutoSize = true;
            this.lbPerson.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbPerson.Location = new System.Drawing.Point(12, 138);
            this.lbPerson.Name = "lbPerson";
            this.lbPerson.Size = new System.Drawing.Size(127, 15);
            this.lbPerson.TabIndex = 10;
            this.lbPerson.Text = "Ф.И.О. руководителя:";
            // 
            // tbShortName
            // 
            this.tbShortName.BackColor = System.Drawing.SystemColors.Info;
            this.tbShortName.Location = new System.Drawing.Point(235, 109);
            this.tbShortName.Name = "tbShortName";
            this.tbShortName.Size = new System.Drawing.Size(424, 20);
            this.tbShortName.TabIndex = 9;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label32.Location = new System.Drawing.Point(232, 84);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(144, 15);
            this.label32.TabIndex = 8;
            this.label32.Text = "Краткое наименование:";
            // 
            // tbFullName
            // 
            this.tbFullName.BackColor = System.Drawing.SystemColors.Info;
            this.tbFullName.Location = new System.Drawing.Point(235, 59);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(424, 20);
            this.tbFullName.TabIndex = 7;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(232, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(142, 15);
            this.label28.TabIndex = 6;
            this.label28.Text = "Полное наименование:";
            // 
            // tbTown
            // 
            this.tbTown.BackColor = System.Drawing.SystemColors.Info;
            this.tbTown.Location = new System.Drawing.Point(15, 109);
            this.tbTown.Name = "tbTown";
            this.tbTown.Size = new System.Drawing.Size(192, 20);
            this.tbTown.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(12, 84);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 15);
            this.label29.TabIndex = 4;
            this.label29.Text = "Город:";
            // 
            // tbOperatorNumber
            // 
            this.tbOperatorNumber.BackColor = System.Drawing.SystemColors.Info;
            this.tbOperatorNumber.Location = new System.Drawing.Point(15, 59);
            this.tbOperatorNumber.Name = "tbOperatorNumber";
            this.tbOperatorNumber.Size = new System.Drawing.Size(188, 20);
            this.tbOperatorNumber.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(12, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(171, 15);
            this.label30.TabIndex = 2;
            this.label30.Text = "Номер оператора в реестре:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(12, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(223, 16);
            this.label31.TabIndex = 1;
            this.label31.Text = "Оператор технического осмотра";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // tabBrowser
            // 
            this.tabBrowser.Controls.Add(this.btMenu);
            this.tabBrowser.Controls.Add(this.webBrowser);
            this.tabBrowser.Location = new System.Drawing.Point(4, 4);
            this.tabBrowser.Name = "tabBrowser";
            this.tabBrowser.Size = new System.Drawing.Size(699, 584);
            this.tabBrowser.TabIndex = 3;
            this.tabBrowser.Text = "Браузер";
            this.tabBrowser.UseVisualStyleBackColor = true;
            // 
            // btMenu
            // 
            this.btMenu.Location = new System.Drawing.Point(8, 8);
            this.btMenu.Name = "btMenu";
            this.btMenu.Size = new System.Drawing.Size(75, 23);
            this.btMenu.TabIndex = 1;
            this.btMenu.Text = "Меню";
            this.btMenu.UseVisualStyleBackColor = true;
            this.btMenu.Click += new System.EventHandler(this.btMenu_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.ContextMenuStrip = this.cntMenuBrowser;
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(699, 584);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // cntMenuBrowser
            // 
            this.cntMenuBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnPassword,
            this.mnLoadFirst,
            this.mnLoadSecond,
            this.mnLoadThird,
            this.mnNextStep});
            this.cntMenuBrowser.Name = "cntMenuBrowser";
            this.cntMenuBrowser.Size = new System.Drawing.Size(230, 114);
            this.cntMenuBrowser.Opening += new System.ComponentModel.CancelEventHandler(this.cntMenuBrowser_Opening);
            // 
            // mnPassword
            // 
            this.mnPassword.Name = "mnPassword";
            this.mnPassword.Size = new System.Drawing.Size(229, 22);
            this.mnPassword.Text = "Регистрация";
            this.mnPassword.Click += new System.EventHandler(this.mnPassword_Click);
            // 
            // mnLoadFirst
            // 
            this.mnLoadFirst.Name = "mnLoadFirst";
            this.mnLoadFirst.Size = new System.Drawing.Size(229, 22);
            this.mnLoadFirst.Text = "Загрузить первую страницу";
            this.mnLoadFirst.Click += new System.EventHandler(this.mnLoadFirst_Click);
            // 
            // mnLoadSecond
            // 
            this.mnLoadSecond.Name = "mnLoadSecond";
            this.mnLoadSecond.Size = new System.Drawing.Size(229, 22);
            this.mnLoadSecond.Text = "Загрузить вторую страницу";
            this.mnLoadSecond.Click += new System.EventHandler(this.mnLoadSecond_Click);
            // 
            // mnLoadThird
            // 
            this.mnLoadThird.Name = "mnLoadThird";
            this.mnLoadThird.Size = new System.Drawing.Size(229, 22);
            this.mnLoadThird.Text = "Загрузить третью страницу";
            this.mnLoadThird.Click += new System.EventHandler(this.mnLoadThird_Click);
            // 
            // mnNextStep
            // 
            this.mnNextStep.Name = "mnNextStep";
            this.mnNextStep.Size = new System.Drawing.Size(229, 22);
            this.mnNextStep.Text = "Следующий шаг";
            this.mnNextStep.Click += new System.EventHandler(this.mnNextStep_Click);
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 610);
            this.Controls.Add(this.tabControl);
            this.Name = "EditForm";
            this.Text = "Диагностическая карта транспортного средства";
            this.Load += new System.EventHandler(this.EditForm_Load);
            this.Shown += new System.EventHandler(this.EditForm_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabVehicle.ResumeLayout(false);
            this.tabVehicle.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabSecond.ResumeLayout(false);
            this.pnTalon.ResumeLayout(false);
            this.pnTalon.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabOperator.ResumeLayout(false);
            this.pnOperator.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabBrowser.ResumeLayout(false);
            this.cntMenuBrowser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void cbWithoutVIN_CheckedChanged(object sender, EventArgs e)
        {
            tbVIN.Enabled = cbWithoutVIN.Checked;
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void rbCertificate_Click(object sender, EventArgs e)
        {
        }

        private void label22_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the current expert and the UseExpert flag in the main ini file, then copies the
        /// whole file into that expert's journal folder. LoadExperts lists that folder and
        /// cbExpertInfo_SelectedIndexChanged reads it back. Returns false only when the ini file
        /// cannot be opened.
        /// </summary>
        private bool SaveToTxt()
        {
            ReadResultTxt iniFile = null;
            var FileName = Environment.CurrentDirectory + "\\" + IniFileName; 
            try
            {
                iniFile = new ReadResultTxt(FileName);
            }
            catch (Exception)
            {
                return false;
            }
            iniFile.Data["UseExpert"] = (bUseExpert ? "1" : "0");
            // Tag names and text boxes are parallel arrays matched by position, in the same order
            // as in LoadExpertFromTxt; both must change together.
            var tagNames = new[] { "FamExpert", "NameExpert", "SecondNameExpert", "LoginExpert", "PasswordExpert" };
            var textBoxes = new[] { tbFamExpert, tbNameExpert, tbSecondNameExpert, tbLoginExpert, tbPasswordExpert };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                iniFile.Data[tagNames[i]] = textBoxes[i].Text.Trim();
            }
            
            // The main ini is saved before copying, so the expert's copy contains the values just
            // written.
            iniFile.Save();
            var DirName = GetExpertDirName();
            // The folder name comes from the current name boxes, for example "Fam Name Patronymic"
            // under the journal root. CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(DirName);
            System.IO.File.Copy(FileName, DirName + "\\" + IniFileName, true);
            return true;
        }

        /// <summary>
        /// Fills the five expert fields from the given ini data, or from the main ini file when
        /// none is passed. Keys missing from the file leave their text boxes unchanged. Returns
        /// false only when the main file cannot be opened.
        /// </summary>
        private bool LoadExpertFromTxt(ReadResultTxt iniFile = null)
        {
            if (iniFile == null)
            {
                try
                {
                    iniFile = new ReadResultTxt(Environment.CurrentDirectory + "\\" + IniFileName);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            string[] tagNames = new[] { "FamExpert", "NameExpert", "SecondNameExpert", "LoginExpert", "PasswordExpert" };
            var textBoxes = new[] { tbFamExpert, tbNameExpert, tbSecondNameExpert, tbLoginExpert, tbPasswordExpert };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                var tagName = tagNames[i];
                if (iniFile.Data.ContainsKey(tagName))
                    textBoxes[i].Text = iniFile.Data[tagName].Trim();
            }
            // In multi-expert mode with nothing chosen, selects the list entry equal to the loaded
            // full name. IndexOf gives -1 when there is no such folder, which leaves the selector
            // empty.
            if (bUseManyExpert && cbExpertInfo.Text.Trim() == "")
            {
                // The handler is detached during the change because
                // cbExpertInfo_SelectedIndexChanged would reload the ini and save it again.
                cbExpertInfo.SelectedIndexChanged -= cbExpertInfo_SelectedIndexChanged;
                cbExpertInfo.SelectedIndex = cbExpertInfo.Items.IndexOf(tbFamExpert.Text + " " + tbNameExpert.Text + " " + tbSecondNameExpert.Text);
                cbExpertInfo.SelectedIndexChanged += cbExpertInfo_SelectedIndexChanged;
            }

            return true;
        }
        /// <summary>
        /// Reads all settings from the ini file and validates the licence key. A false result makes
        /// EditForm_Load disable the tabs. That happens when the file is missing, when the key is
        /// in the rejected list, or when it matches neither KeyInformation code.
        /// </summary>
        private bool LoadFromTxt()
        {
            ReadResultTxt iniFile = null;
            var FileName = Environment.CurrentDirectory + "\\" + IniFileName;
            try
            {
                iniFile = new ReadResultTxt(FileName);
            }
            catch (Exception)
            {
                return false;
            }

            // Tags are read by index below (tags[0] to tags[9]), so the array order must stay in
            // step with those reads.
            var tags = new string[] {
                "PathToDK",
                "KEY",
                "Obtafen",
                "UseExpert",
                "WebService",
                "AlwaysNewTalon",
				"UseSomeExperts",
				"WaitForRepeate",
                "Send_Automate",
                "URL"
            };

            string sTag = tags[0];
            if (iniFile.Data.ContainsKey(sTag))
            {
                sPathToDk = iniFile.Data[sTag].Trim();
            }
            sTag = tags[1];
            if (iniFile.Data.ContainsKey(sTag))
            {
                sKey = iniFile.Data[sTag].Trim();
            }

            sTag = tags[2];
            if (iniFile.Data.ContainsKey(sTag))
                isObtafen = iniFile.Data[sTag].Trim() == "1";

            sTag = tags[3];
            if (iniFile.Data.ContainsKey(sTag))
                bUseExpert = iniFile.Data[sTag].Trim() == "1";
            // Setting Checked raises CheckStateChanged, which writes the same value back into
            // bUseExpert.
            cbUseExpert.Checked = bUseExpert;
            
            sTag = tags[4];
            if (iniFile.Data.ContainsKey(sTag))
                bUseWebService = iniFile.Data[sTag].Trim() == "1";

            sTag = tags[5];
            if (iniFile.Data.ContainsKey(sTag))
                bAllNewTalon = iniFile.Data[sTag].Trim() == "1";

            // bUseManyExpert is still false at this point, so the selector-sync step inside
            // LoadExpertFromTxt is skipped on this call.
            LoadExpertFromTxt(iniFile);

            // Two codes from KeyInformation: get_other_cod is used here for the multi-expert and
            // no-licence switches, and get_cod below as the licence key.
            var keyInformation = new KeyInformation();
            var same_key = keyInformation.get_other_cod();

            sTag = tags[6];
            if (iniFile.Data.ContainsKey(sTag))
            {
                string key = iniFile.Data[sTag].Trim();
                if (key == same_key)
                {
                    bUseManyExpert = true;
                }
            }

            // Keys in this list are refused outright with a message that shows the value from
            // GetVolumeInformation("C").
            List<string> keys_sem_dosp = new List<string> { "KEY-PLACEHOLDER-01", "KEY-PLACEHOLDER-02", "KEY-PLACEHOLDER-03",
            "KEY-PLACEHOLDER-04", "KEY-PLACEHOLDER-05", "KEY-PLACEHOLDER-06", "KEY-PLACEHOLDER-07", "KEY-PLACEHOLDER-08",
            "KEY-PLACEHOLDER-09", "KEY-PLACEHOLDER-10", "KEY-PLACEHOLDER-11", "KEY-PLACEHOLDER-12", "KEY-PLACEHOLDER-13",
            "KEY-PLACEHOLDER-14", "KEY-PLACEHOLDER-15" };
            if (keys_sem_dosp.IndexOf(sKey) >= 0)
            {
                System.Windows.Forms.MessageBox.Show("Несанкционированное использование программы. Обратитетсь к разработчику",
                    string.Format("Серийный номер: {0}", keyInformation.GetVolumeInformation("C")));
                return false;
            }

            // Trace of the key check: a key equal only to the alternate code enables work without
            // a licence. A key equal to get_cod is accepted as licensed. Any other key stops
            // loading with an error.
            if (sKey == same_key)
            {
                bWorkWithoutLicence = true;
            }
            
            if (sKey != keyInformation.get_cod())
            {
                if (!bWorkWithoutLicence)
                {
                    System.Windows.Forms.MessageBox.Show("Неверный или отсутствует ключ в файле WinInspection.ini",
                        string.Format("Серийный номер: {0}", keyInformation.GetVolumeInformation("C")));
                    return false;
                }
            }
            else
            {
                // When the key matches both codes and a licence file exists, licensed mode wins
                // again.
                if (sKey == same_key && System.IO.File.Exists(LicenceExportCard.FileName))
                    bWorkWithoutLicence = false;
            }
            sTag = tags[7];
            if (iniFile.Data.ContainsKey(sTag))
            {
                // Milliseconds FillRepeatePage waits for search results. A non-numeric value makes
                // int.Parse throw out of this method.
                iWaitForSecond = int.Parse(iniFile.Data[sTag].Trim());
            }

            sTag = tags[8];
            if (iniFile.Data.ContainsKey(sTag))
            {
                bSend_Automate = iniFile.Data[sTag].Trim() == "1";
            }

            sTag = tags[9];
            if (iniFile.Data.ContainsKey(sTag))
            {
                sUrlSite = iniFile.Data[sTag].Trim();
            }

            return true;
        }

        /// <summary>
        /// Безопасное получение данных из словаря
        /// </summary>
        /// <param name="list">словарь</param>
        /// <param name="Name">ключ</param>
        /// <returns>значимое значение</returns>
        private string get_list(Dictionary<string, string> list, string Name)
        {
            // Missing keys give "" instead of an exception, and found values are trimmed, so
            // callers compare with "" directly.
            string value = "";
            if (list.ContainsKey(Name)) value = list[Name].Trim();
            return value;
        }

        /// <summary>
        /// Replaces the eleven Cyrillic capitals that look like Latin letters with their Latin
        /// twins, so "ХТА" typed in Cyrillic becomes Latin "XTA". Lowercase letters and other
        /// characters are left as they are. It is applied to VIN, body and chassis numbers.
        /// </summary>
        private string RusToEnglishLetter(string str)
        {
            char[] ar1 = new char[] {'А','В','Е','К','М','Н','О','Р','С','Т','Х'};
            char[] ar2 = new char[] { 'A', 'B', 'E', 'K', 'M', 'H', 'O', 'P', 'C', 'T', 'X' };
            for( int i=0; i < ar1.Length; i++) 
                str = str.Replace(ar1[i], ar2[i]);
            return str;
        }

        /// <summary>
        /// Загрузка лицензии из файла
        /// </summary>
        private bool LoadLicense()
        {
            // When the licence file exists, the licence is decrypted and copied into the operator,
            // upload and point fields, and the method returns true. Otherwise it shows a message
            // and returns false, which makes EditForm_Shown switch to working without a licence.
            if (System.IO.File.Exists(LicenceExportCard.FileName))
            {
                licence = new LicenceExportCard();
                licence = LicenceExportCard.DecryptAndDeserialize();

                //данные оператора ТО
                tbOperatorNumber.Text = licence.Teh_Operator.Number;
                tbFullName.Text = licence.Teh_Operator.FullName;
                tbTown.Text = licence.Teh_Operator.Town;
                tbShortName.Text = licence.Teh_Operator.ShortName;
                string person = "";
                if (licence.Teh_Operator.Type == TechInspection.Domain.Enums.OperatorType.Juridical)
                {
                    rbJuridical.Select();
                    person = licence.Teh_Operator.DirectorName;
                }
                else
                {
                    rbIndividual.Select();
                    person = licence.Teh_Operator.IndividualName;
                }
                tbPerson.Text = person;
                tbOperatorAdres.Text = licence.Teh_Operator.Address;
                tbPhone.Text = licence.Teh_Operator.Phone;
                tbEMail.Text = licence.Teh_Operator.Email;
                // Status enums are one-based against the list items: value 1 selects item 0.
                // btSaveExpert_Click adds the 1 back when saving.
                cbOperatorStatus.SelectedIndex = (int)licence.Teh_Operator.Status - 1;
               
                tbCounter.Text = licence.Counter.ToString();
                dtLicence.Value = licence.Date;

                // данные о пользователе выгрузки
                tbUser.Text = licence.User_Info.Name;
                tbPassword.Text = licence.User_Info.Password;

                tbPointName.Text = licence.Point_TO.Identity;
                tbPointTown.Text = licence.Point_TO.Town;
                tbPointAdres.Text = licence.Point_TO.Address;
                // Same one-based mapping as the operator status.
                cbPointStatus.SelectedIndex = (int)licence.Point_TO.Status - 1;
                return true;
            }
            else
            {
                // Without a licence file the operator status shows item 1. In normal mode, when
                // work without a licence is not allowed, the tabs are locked.
                cbOperatorStatus.SelectedIndex = 1;
                System.Windows.Forms.MessageBox.Show("Не обнаружен файл с лицензией");
                if (mode == 0 && !bWorkWithoutLicence) tabControl.Enabled = false;
                return false;
            }
        }

        private void LoadExperts()
        {
            // Cleared first so repeated calls after saving do not duplicate entries.
            cbExpertInfo.Items.Clear();
            if (Directory.Exists(JournalFileName))
            {
                foreach (var dir in Directory.EnumerateDirectories(JournalFileName))
                {
                    cbExpertInfo.Items.Add(Path.GetFileName(dir));
                }
            }
        }
        
        /// <summary>
        /// Order matters: the date pickers are tinted, the expert list is filled and the settings
        /// are read before anything else uses them. The browser tab is kept only for browser mode
        /// with either no licence or several experts; otherwise it is removed here.
        /// </summary>
        private void EditForm_Load(object sender, EventArgs e)
        {
            var strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lbVersion.Text = strVersion;

                        
            // Gives the date pickers the same background as tbNumber, the Info colour of required
            // fields. This is why they are CDateTimePicker.
            dtDateOfDiagnostic.BackColor = tbNumber.BackColor;
            dtDateOfDiagnostic.Invalidate();

            dtWhenDistributed.BackColor = tbNumber.BackColor;
            dtWhenDistributed.Invalidate();

            dtTalon.BackColor = tbNumber.BackColor;
            dtTalon.Invalidate();

            dtDateRepeate.BackColor = tbNumber.BackColor;
            dtDateRepeate.Invalidate();

            LoadExperts();

            if (!LoadFromTxt())
            {
                tabControl.Enabled = false;
            }
            else
            {
                // Work without a licence always goes through the browser, whatever the WebService
                // setting says.
                if (bWorkWithoutLicence)
                    bUseWebService = false;
                // The browser starts loading the site here, so it is ready by the time the first
                // card is sent.
                if (!bUseWebService && (bWorkWithoutLicence || bUseManyExpert))
                {
                    try
                    {
                        InitWebBrowser();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                else tabControl.TabPages.Remove(tabControl.TabPages[3]);
                // mode is 1 only when SetSettingMode was called before the form loaded. Otherwise
                // the upload password is masked.
                if (mode != 1) tbPassword.PasswordChar = '*';
                // The expert's own login and password fields and the expert selector appear only
                // in multi-expert mode.
                if (bUseManyExpert)
                {
                    lbLoginExpert.Visible = true;
                    lbPasswordExpert.Visible = true;
                    tbLoginExpert.Visible = true;
                    tbPasswordExpert.Visible = true;
                    cbExpertInfo.Visible = true;
                }

            }
        }

        /// <summary>
        /// Fills every tab from result.txt and returns false when a required part is missing or
        /// unreadable. Each problem is appended to mess_load_error with a line break. Most problems
        /// let loading continue; a missing "П_101", a missing validity date for a passed card, or
        /// an unexpected exception end it early. The last case also disables the whole form.
        /// </summary>
        private bool LoadCardElement()
        {
            // Outcome state is reset first, so the reply and the result file describe this card
            // only.
            bool RessultOk = true;
            mess_load_error = "";
            CardResult = 0;
            CardNomer = "";
            tbCardNomer.Text = "";
            Dictionary<String, String> dict;
            string FileName = sPathToDk + "\\result.txt";
            CardTxt = null;
            try
            {
                CardTxt = new ReadResultTxt(FileName, bSilence);
                // result_res.txt is passed to SetFileNameForSave before CardTxt.Save is ever
                // called from SaveResultCardTxt.
                CardTxt.SetFileNameForSave("\\result_res.txt");
            }
            catch (System.IO.FileNotFoundException)
            {
                // CardTxt stays null on these failures, so the later SaveResultCardTxt call writes
                // nothing.
                mess_load_error = "Не обнаружен файл " + FileName + "\n\r";
                return false;
            }
            catch (Exception)
            {
                mess_load_error = "Неизвестная ошибка\n\r";
                return false;
            }
            //Получение элементов
            dict = CardTxt.Data;
            try
            {
                // "П_101" is the first entry of the results table and serves as the sign that the
                // file holds inspection results.
                if (!dict.ContainsKey("П_101"))
                {
                    mess_load_error += "Отсутствует информация о результатах ТО\n\r";
                    return false;
                }
                //Заполнение данных о владельце
                string owner_name = get_list(dict, "Представитель");
                // The name fields come from the representative when "Представитель" is filled,
                // otherwise from the owner. The {0} placeholder then receives "_Ф", "_И" or "_О",
                // giving keys such as "Собственник_Ф".
                if (owner_name.Trim() == "") owner_name = "Собственник{0}";
                else owner_name = "Представитель{0}";
                tbFam.Text = get_list(dict, string.Format(owner_name, "_Ф"));
                tbName.Text = get_list(dict, string.Format(owner_name, "_И"));
                tbSecondName.Text = get_list(dict, string.Format(owner_name, "_О"));

                //Заполнение характеристик ТС
                string vin = RusToEnglishLetter(get_list(dict, "№_VIN"));
                // An empty VIN ticks the "absent" box.
                cbWithoutVIN.Checked = (vin == "");
                tbVIN.Text = vin;
                tbDataProduce.Text = get_list(dict, "Год_выпуска");
                string marka = "";
                string model = get_list(dict, "Модель");
                if (isObtafen)
                {
                    marka = model;
                }
                else
                {
                    // Splits "Модель" into make and model. The position of the first "-" or space
                    // is compared with the position of the first digit; a match at position 0 is
                    // ignored.
                    string[] symbols = new string[] { "-", " " };
                    int i_endMarka = model.Length;
                    for (int i = 0; i < symbols.Length; i++)
                    {
                        int i_2 = model.IndexOf(symbols[i]);
                        if (i_2 > 0 && i_2 < i_endMarka) i_endMarka = i_2;
                    }
                    int j_endMarka = model.Length;
                    for (int i = 0; i < 20; i++)
                    {
                        int j_2 = model.IndexOf(i.ToString());
                        if (j_2 > 0 && j_2 < j_endMarka) j_endMarka = j_2;
                    }
                    // Separator before the first digit: cut there and drop the separator.
                    // "ВАЗ-21099" has "-" at 3 and its first digit at 4, giving "ВАЗ" and "21099".
                    if (i_endMarka < j_endMarka)
                    {
                        marka = model.Substring(0, i_endMarka);
                        model = model.Substring(i_endMarka + 1, model.Length - i_endMarka - 1);
                    }
                    else
                    {
                        // No separator: cut at the first digit, so "ГАЗ3302" gives "ГАЗ" and
                        // "3302". If a separator comes after the first digit, the cut is made one
                        // character before that digit, and that character goes to the model.
                        if (i_endMarka == model.Length)
                        {
                            marka = model.Substring(0, j_endMarka);
                            model = model.Substring(j_endMarka, model.Length - j_endMarka);
                        }
                        else
                        {
                            marka = model.Substring(0, j_endMarka - 1);
                            model = model.Substring(j_endMarka - 1, model.Length - j_endMarka + 1);
                        }
                    }
                }

                tbMarka.Text = marka;
                tbModel.Text = model;
                tbModification.Text = "";

                tbBodyNumber.Text = RusToEnglishLetter(get_list(dict, "№_кузова"));
                tbChassisNumber.Text = RusToEnglishLetter(get_list(dict, "№_шасси"));

                string sNew = get_list(dict, "КатегорияВод");
                // The file's "E" is changed to the list text "E(прицепы)". An unmatched value
                // gives index -1 and clears the selection.
                if (sNew == "E") sNew = "E(прицепы)";
                cbKategoryCert.SelectedIndex = cbKategoryCert.Items.IndexOf(sNew);

                sNew = get_list(dict, "Знак");

                // A plate value containing "БН" is stored as an empty plate.
                if (sNew.Contains("БН")) sNew = "";
                tbRegMark.Text = sNew;
                tbMass.Text = get_list(dict, "Масса");
                tbRun.Text = get_list(dict, "Пробег");

                tbMarkaTire.Text = get_list(dict, "МаркаШин");
                tbMaxMass.Text = get_list(dict, "Макс_масса");

                // The file's fuel names are listed in the same order as the cbFuel items, so the
                // matching index selects the right entry. No match leaves -1, an empty selection.
                string[] fuel_names = new[] { "Бензиновый", "Диз. топливо", "На сжатом газе", "На сжиженном газе" };
                string sFuel = get_list(dict, "ОснТопливо");
                int i_SelectFuel = -1;
                for (int i = 0; i < fuel_names.Length; i++)
                {
                    if (sFuel == fuel_names[i])
                    {
                        i_SelectFuel = i;
                        break;
                    }
                }
                cbFuel.SelectedIndex = i_SelectFuel;
                sNew = get_list(dict, "КатегорияТС");
                if (sNew.Contains("L")) sNew = "L";
                cbKategory.SelectedIndex = cbKategory.Items.IndexOf(sNew);

                // Matched by position against cbBrakeSystem: the fourth name selects
                // "Комбинированный" and the fifth "Без тормозной системы". Unlike fuel, no match
                // is reported as an error.
                string[] tormoz_names = new[] { "Механический", "Гидравлический", "Пневматический", "Пневмогидравлический", "без тормозов" };
                string sTormoz = get_list(dict, "ТипТС");
                i_SelectFuel = -1;
                for (int i = 0; i < tormoz_names.Length; i++)
                {
                    if (sTormoz == tormoz_names[i])
                    {
                        i_SelectFuel = i;
                        break;
                    }
                }

                if (i_SelectFuel == -1)
                {
                    mess_load_error += "Отсутствует информация о типе тормозной системы\n\r";
                    RessultOk = false;
                }
                cbBrakeSystem.SelectedIndex = i_SelectFuel;

                sNew = get_list(dict, "Документ");
                // Any document text containing "ПАСПОРТ" in any case selects the passport option;
                // everything else selects the registration certificate.
                if (sNew.ToUpper().Contains("ПАСПОРТ")) rbPasport.Checked = true;
                else rbCertificate.Checked = true;
                tbSeria.Text = get_list(dict, "Серия");
                tbNumber.Text = get_list(dict, "Номер");
                tbWhoDistributed.Text = get_list(dict, "Подразделение");

                try
                {
                    // Assigning Text makes the picker parse the string. A value it cannot parse
                    // throws, and the problem is recorded without stopping the load.
                    dtWhenDistributed.Text = get_list(dict, "ДатаВыдачи");
                }
                catch (Exception)
                {
                    RessultOk = false;
                    string sError = "Не заполнено поле Дата выдачи регистрационного документа";
                    mess_load_error += sError + "\n\r";
                    RessultOk = false;
                    if (!bSilence)
                        System.Windows.Forms.MessageBox.Show(sError);
                }
                try
                {
                    dtDateOfDiagnostic.Text = get_list(dict, "Дата");
                }
                catch (Exception)
                {
                    string sError = "Не заполнено поле Дата формирование диагностической карты";
                    mess_load_error += sError + "\n\r";
                    RessultOk = false;
                    if (!bSilence)
                        System.Windows.Forms.MessageBox.Show(sError);
                }
                string Expert = get_list(dict, "Оператор");
                // With bUseExpert the names come from the ini file. Otherwise the "Оператор" field
                // is split on its first space into surname and the rest, and the rest is cut after
                // the first space or dot. For example, "Smith J.K." gives "Smith", "J." and "K.".
                if (bUseExpert)
                {
                    LoadExpertFromTxt();
                }
                else
                {
                    tbFamExpert.Text = Expert;
                    int k1 = Expert.IndexOf(" ");
                    if (k1 > 0)
                    {
                        tbFamExpert.Text = Expert.Substring(0, k1).Trim();
                        Expert = Expert.Substring(k1 + 1, Expert.Length - k1 - 1);
                        k1 = Expert.IndexOf(" ");
                        var symbols = new[] { " ", "." };
                        int i_endName = Expert.Length;
                        for (int i = 0; i < symbols.Length; i++)
                        {
                            k1 = Expert.IndexOf(symbols[i]);
                            if (k1 > 0 && k1 < i_endName)
                            {
                                break;
                            }
                        }
                        // Without a second separator only the surname is replaced; name and
                        // patronymic keep their earlier values.
                        if (k1 > 0)
                        {
                            tbNameExpert.Text = Expert.Substring(0, k1 + 1).Trim();
                            Expert = Expert.Substring(k1 + 1, Expert.Length - k1 - 1);
                            tbSecondNameExpert.Text = Expert.Trim();
                        }
                    }
                }
                cbExpertStatus.SelectedIndex = 0;
                // Sent later as the card's Note in service mode.
                sComment = get_list(dict, "Строка1").Trim();

                // "Результат" equal to "2" means passed (index 0), anything else failed.
                // "ВидПроверки" equal to "0" means primary, anything else repeat.
                cbResult.SelectedIndex = get_list(dict, "Результат") == "2" ? 0 : 1;
                cbTestType.SelectedIndex = get_list(dict, "ВидПроверки") == "0" ? 0 : 1;
                // Despite its name, this is true for a passed result. A passed card shows the
                // coupon panel; a failed one shows the re-inspection date read from "ДатаСлед".
                bool first_test = cbResult.SelectedIndex == 0;
                pnTalon.Visible = first_test;
                lbDateRepeate.Visible = !first_test;
                dtDateRepeate.Visible = !first_test;
                if (!first_test)
                    dtDateRepeate.Text = get_list(dict, "ДатаСлед");

                // Coupon fields are reset so values from the previous card do not carry over when
                // this one failed.
                rbTalonTO.Checked = true;
                tbSeriaTalon.Text = "";
                tbNumberTalon.Text = "";
                tbComment.Text = "";
                cbDublicate.Checked = false;
                if (cbResult.SelectedIndex == 0)
                {
                    string seria = get_list(dict, "Cерия_Талона");
                    tbSeriaTalon.Text = seria;
                    string number = get_list(dict, "Номер_Талона");
                    try
                    {
                        // A number that is not six characters long, or has no series, is parsed
                        // and zero-padded: ten digits without a series, six with one. "1234" with
                        // series "AB" becomes "001234". A non-numeric number throws, is ignored,
                        // and stays as it was.
                        if (number.Length != 6 || seria.Length == 0)
                        {
                            int i = int.Parse(number);
                            string format = seria.Length == 0 ? "0000000000" : "000000";
                            number = i.ToString(format);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    tbNumberTalon.Text = number;
                    // When both fields are still empty, "ТехТалон" is split after its last
                    // non-digit character: "AB123456" gives series "AB" and number "123456".
                    // Values of two characters or fewer are skipped.
                    if (tbSeriaTalon.Text == "" && tbNumberTalon.Text == "")
                    {
                        string key_pos = "ТехТалон";
                        if (dict.ContainsKey(key_pos))
                        {
                            var value = get_list(dict, key_pos);
                            if (value.Length > 2)
                            {
                                int last_char_pos = 0;
                                for (int i = 0; i < value.Length; i++)
                                {
                                    if (value[i] >= '0' && value[i] <= '9')
                                    {
                                    }
                                    else last_char_pos = i;
                                }
                                string str_series = value.Substring(0, last_char_pos + 1);
                                string str_number = value.Substring(last_char_pos + 1, value.Length - last_char_pos - 1).Trim();
                                tbSeriaTalon.Text = str_series;
                                tbNumberTalon.Text = str_number;
                            }
                        }
                    }
                    tbComment.Text = get_list(dict, "Отметки");
                    string talon_type = get_list(dict, "Вид_Талона");
                    // "Вид_Талона" equal to "1" selects the international certificate instead of
                    // the coupon.
                    if (talon_type.Trim() == "1") rbCertTO.Checked = true;
                    string data_validate = get_list(dict, "ДатаСлед");
                    // A passed card must carry its validity date. Without it loading stops here,
                    // before the results table is read.
                    if (data_validate.Trim() == "")
                    {
                        string str_error = "Не указан срок действия карты для исправного ТС";
                        mess_load_error += str_error + "\n\r";
                        return false;
                    }
                    dtTalon.Text = data_validate;
                }

                // Each result code is a byte cast straight to CheckState: 0 Unchecked, 1 Checked,
                // 2 Indeterminate. A missing key gives "", byte.Parse throws, and the whole table
                // is reported as unreadable.
                try
                {
                    byte bAll = 0;
                    byte result_To;
                    byte result_Otdelno;
                    byte result_ypravlenia;
                    byte result_Povethnost;
                    byte result_Nedoprost;
                    byte result_Nadeznost;
                    result_To = byte.Parse(get_list(dict, "П_101"));
                    result_Otdelno = byte.Parse(get_list(dict, "П_102"));
                    result_ypravlenia = byte.Parse(get_list(dict, "П_104"));
                    result_Povethnost = byte.Parse(get_list(dict, "П_106"));
                    result_Nedoprost = byte.Parse(get_list(dict, "П_112"));
                    result_Nadeznost = byte.Parse(get_list(dict, "П_113"));
                    // Summary item 0: Indeterminate if any of the six group codes is 2. Otherwise
                    // Checked when 101 and 102 are both 1, or when 104, 106 and 112 are all 1;
                    // otherwise Unchecked. For example, 101=1, 102=1 and the rest 0 gives Checked.
                    if (result_To == 2 || result_Otdelno == 2 ||
                        result_ypravlenia == 2 || result_Povethnost == 2 ||
                        result_Nedoprost == 2 || result_Nadeznost == 2) bAll = 2;
                    else if ((result_To == 1 && result_Otdelno == 1) ||
                        (result_ypravlenia == 1 && result_Povethnost == 1 && result_Nedoprost == 1)) bAll = 1;

                    cbValues1.SetItemCheckState(0, (CheckState)bAll);

                    // Codes for items 1..20 of the first list in display order, after the summary
                    // item, 21 items in all.
                    int[] v1 = { 103, 110, 107, 108, 116, 117, 118, 109, 114, 115,
                                       203, 205, 201, 202, 204, 206, 301,302,303,304};
                    for (int i = 0; i < v1.Length; i++)
                    {
                        byte bresult = byte.Parse(get_list(dict, $"П_{v1[i]}"));
                        cbValues1.SetItemCheckState(1 + i, (CheckState)bresult);
                    }

                    // Twenty-two codes for the second list's items 0..21, in display order.
                    v1 = new int[] { 305, 306, 401, 402, 403, 501, 502, 503, 504, 505, 506, 601, 603, 604,
                    605, 606, 701, 702, 703, 704, 705, 706};
                    for (int i = 0; i < v1.Length; i++)
                    {
                        byte bresult = byte.Parse(get_list(dict, $"П_{v1[i]}"));
                        cbValues2.SetItemCheckState(i, (CheckState)bresult);
                    }
                    // Item 11 was just set from 601 alone. It is overwritten with the worse of 601
                    // and 602: any 2 gives Indeterminate, otherwise any 1 gives Checked.
                    bAll = 0;
                    byte MayNotBeResult = byte.Parse(get_list(dict, "П_601"));//Светопропускаемость
                    byte MayBeResult = byte.Parse(get_list(dict, "П_602"));//Светопропускаемость
                    if (MayNotBeResult == 2 || MayBeResult == 2) bAll = 2;
                    else if (MayNotBeResult == 1 || MayBeResult == 1) bAll = 1;
                    cbValues2.SetItemCheckState(11, (CheckState)bAll);

                    // The third list maps straight to consecutive codes: item i reads П_(707+i),
                    // so its 26 items read 707..732.
                    for (int i = 0; i < cbValues3.Items.Count; i++)
                    {
                        byte bresult = byte.Parse(get_list(dict, $"П_{707 + i}"));
                        cbValues3.SetItemCheckState(i, (CheckState)bresult);
                    }
                }
                catch (Exception e)
                {
                    string sError = "Ошибка загрузки таблицы результатов диагностической карты";
                    mess_load_error += sError + "\n\r";
                    RessultOk = false;
                    if (!bSilence)
                        System.Windows.Forms.MessageBox.Show(sError + ": " + e.Message);
                }
            }
            catch (Exception e)
            {
                string sError = e.Message.ToString();
                mess_load_error += sError + "\n\r";
                RessultOk = false;
                if (!bSilence)
                    System.Windows.Forms.MessageBox.Show(sError);
                // An unexpected error disables the whole form, not just the load.
                this.Enabled = false;
            }
            return RessultOk;
        }
            
        /// <summary>
        /// Must be called before the form is shown. Load then leaves the upload password visible,
        /// and Shown reduces the form to the operator tab.
        /// </summary>
        public void SetSettingMode()
        {
            mode = 1;
        }

        private bool CanWork()
        {
            // Without a licence everything is allowed. Otherwise a counter below 1 or an expired
            // licence blocks the send and shows the operator tab. Expiry is checked against both
            // today and the diagnosis date: a licence valid until day 10 rejects a card dated day
            // 12 even when today is day 9.
            if (bWorkWithoutLicence)
                return true;
            else if (licence.Counter < 1)
            {
                System.Windows.Forms.MessageBox.Show("Закончилось количество допустимых выгрузок. За новой лицензией обратитесь к поставщику");
                tabControl.SelectedIndex = 2;
                return false;
            }
            else if (licence.Date < DateTime.Today || licence.Date < dtDateOfDiagnostic.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("Действие лицензии закончилось. Для продления обратитесь к поставщику");
                tabControl.SelectedIndex = 2;
                return false;
            }
            
            return true;
        }

        private string GetExpertDirName()
        {
            // Same "surname name patronymic" string that LoadExperts shows and that
            // LoadExpertFromTxt looks up in the selector.
            return JournalFileName + tbFamExpert.Text + " " + tbNameExpert.Text + " " + tbSecondNameExpert.Text;
        }

        /// <summary>
        /// Files the request and response XML of one service call under the expert's folder, in
        /// year\month\day, with an Error subfolder for failures. The source files in the current
        /// directory are deleted afterwards, so the next call starts without them.
        /// </summary>
        private void SaveToJournal(bool isSuccess)
        {
            DateTime today = DateTime.Today;
            string full_dir_name = GetExpertDirName() +"\\" + 
                today.Year.ToString() + "\\" +
                $"{today.Month:00}\\" +
                $"{today.Day:00}" +
                (!isSuccess ? "\\Error" : "");
            var file_names = new string[] { "send.xml", "receive.xml" };
            if (!Directory.Exists(full_dir_name))
                Directory.CreateDirectory(full_dir_name);
            // Files come in send/receive pairs, so half the file count is the number of earlier
            // calls. With 6 files the next prefix is 0004; with an odd count such as 5, integer
            // division gives 2 and the prefix 0003.
            int fileIndex = Directory.EnumerateFiles(full_dir_name).Count() / file_names.Count();
            string sFileIndex = $"{(fileIndex + 1):0000}";
            for (int i = 0; i < file_names.Count(); i++)
            {
                string srcName = Environment.CurrentDirectory + "\\" +  file_names[i];
                // Only files that exist are copied; a file with the same target name is deleted
                // first, because File.Copy here does not overwrite.
                if(System.IO.File.Exists(srcName))
                {
                    string destName = full_dir_name + "\\" + sFileIndex + "_" + file_names[i];
                    if (System.IO.File.Exists(destName))
                        System.IO.File.Delete(destName);
                    System.IO.File.Copy(srcName, destName);
                }
                // File.Delete does not throw when the file is absent, so a missing send or receive
                // file is simply skipped.
                System.IO.File.Delete(srcName);
            }
        }

        /// <summary>
        /// In browser mode this only starts LoadBrowser. In service mode it builds an Arm_Expert
        /// card from the form, validates the numeric fields, registers the card, charges the
        /// licence and journals the exchange. The finally block writes the outcome to the result
        /// file once RegisterCard has been reached.
        /// </summary>
        private void btSendToEaistoClick(object sender, EventArgs e)
        {
            // The licence check comes first, so no page is filled and no request is sent when
            // uploads are exhausted or expired.
            if (!CanWork()) return;
            if (!bUseWebService)
            {
                if (isWebBrowser)
                {
                    LoadBrowser();

                }
                else { }
                return;
            }

            CardResult = 0;


            var user = new WindowsInspection.Arm_Expert.UserInfo();
            // Credentials are set only when a licence is loaded: the expert's own login in
            // multi-expert mode with bUseExpert, the licence's upload user otherwise.
            if(licence != null)
            {
                var manyExperts = bUseExpert && bUseManyExpert;
                user.Name = manyExperts ? tbLoginExpert.Text : licence.User_Info.Name;
                user.Password = manyExperts ? tbPasswordExpert.Text : licence.User_Info.Password;

            }

            int IdForSecondBlank = 0;
            // A repeat inspection must point to the primary card. The service is searched by
            // registration mark with the "for secondary" purpose, and the first card's Id is used.
            if (cbTestType.SelectedIndex == 1)
            {
                var client = new WindowsInspection.Arm_Expert.InspectionClient();
                client.Endpoint.Behaviors.Add(new InspectorBehavior());
                try
                {
                    var cards = client.GetCardByVin(user, WindowsInspection.Arm_Expert.Purpose.ForSecondary, null,
                        tbRegMark.Text.Trim(), null, null, null, null);
                    if (cards != null && cards.Length > 0)
                    {
                        var card = cards[0];
                        IdForSecondBlank = card.Id.Value;
                    }
                    else
                    {
                        // Returns before the finally block below, leaving CardResult at 0 and this
                        // message set, so WndProc writes the result file.
                        mess_load_error = "На сервере отсутствует информация о первичной проверке";
                        if (!bSilence) MessageBox.Show(mess_load_error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Ошибка выполнения функции GetCardByVIN: " + ex.ToString());
                    return;
                }
            }

            WindowsInspection.Arm_Expert.Card card1 = new WindowsInspection.Arm_Expert.Card();
            if (IdForSecondBlank > 0)
                card1.CardSecondaryId = IdForSecondBlank;
            card1.BodyNumber = tbBodyNumber.Text;
            card1.DateOfDiagnosis = dtDateOfDiagnostic.Value;
            // Only a passed card carries a coupon form: comment, duplicate flag and validity.
            if (cbResult.SelectedIndex == 0)
            {
                var form_talon = new WindowsInspection.Arm_Expert.Form();
                form_talon.Comment = tbComment.Text;
                form_talon.Duplicate = cbDublicate.Checked;
                form_talon.Validity = dtTalon.Value;
                card1.Form = form_talon;
            }
            else
                card1.Form = null;
            card1.Name = tbFam.Text;
            card1.FName = tbName.Text;
            card1.MName = tbSecondName.Text;
            card1.Note = sComment;
            card1.RegistrationNumber = tbRegMark.Text;
            // Service enums are 0 for passed and 1 for failed, and 0 for primary and 1 for repeat,
            // matching the combo indices.
            card1.TestResult = (WindowsInspection.Arm_Expert.TestResult)((cbResult.SelectedIndex == 0) ? 0 : 1);
            card1.TestKind = (WindowsInspection.Arm_Expert.TestType)((cbTestType.SelectedIndex == 0) ? 0 : 1);

            // The first pass counts non-unchecked items so the value array can be sized exactly;
            // the second pass fills it.
            var listBoxs = new[] { cbValues1, cbValues2, cbValues3 };
            int valueCount = 0;
            int itemCount = 0;
            for (int i = 0; i < listBoxs.Length; i++)
            {
                for (int j = 0; j < listBoxs[i].Items.Count; j++)
                {
                    if (listBoxs[i].GetItemCheckState(j) != System.Windows.Forms.CheckState.Unchecked)
                        valueCount++;
                    itemCount++;
                }
            }
            var card_values = new WindowsInspection.Arm_Expert.CardItemValue[valueCount];
            itemCount = 0;
            // code counts every item across the three lists, so the second item of cbValues3 gets
            // code 21 + 22 + 2 = 45, matching its label.
            int code = 0;
            for (int i = 0; i < listBoxs.Length; i++)
            {
                for (int j = 0; j < listBoxs[i].Items.Count; j++)
                {
                    int iresult = (int)listBoxs[i].GetItemCheckState(j);
                    if (iresult > 0)
                    {
                        card_values[itemCount] = new WindowsInspection.Arm_Expert.CardItemValue();
                        card_values[itemCount].Code = code + 1;
                        // Checked (1) is sent as 0 and Indeterminate (2) as 1. Unchecked items are
                        // not sent at all.
                        card_values[itemCount].TestResult = iresult - 1;
                        itemCount++;
                    }
                    code++;
                }
            }
            card1.Values = card_values;

            card1.Vehicle = new WindowsInspection.Arm_Expert.Vehicle();
            card1.Vehicle.Make = tbMarka.Text;
            card1.Vehicle.Model = tbModel.Text;
            string mark = cbKategoryCert.Text;
            // The list's "E(прицепы)" goes back to the plain "E" the service uses.
            if (mark.Trim() == "E(прицепы)") mark = "E";
            card1.VehicleCategory = mark;
            card1.VehicleCategory2 = cbKategory.Text;
            card1.Vin = tbVIN.Text;
            int YearRun, EmptyMassValue, MaxMassValue;
            // Year, empty mass and maximum mass must parse as integers; otherwise the send stops
            // before any request is made.
            if (!int.TryParse(tbDataProduce.Text, out YearRun) || !int.TryParse(tbMass.Text, out EmptyMassValue) || !int.TryParse(tbMaxMass.Text, out MaxMassValue))
            {
                mess_load_error = "Год выпуска, масса и максимальная масса ТС должны быть числами";
                if (!bSilence) MessageBox.Show(mess_load_error);
                return;
            }
            card1.YearRun = YearRun;
            card1.FrameNumber = tbChassisNumber.Text;
            card1.EmptyMassValue = EmptyMassValue;
            card1.MaxMassValue = MaxMassValue;
            int iFuelType = cbFuel.SelectedIndex;
            // Fuel is sent only when one is selected, since the index is cast straight to
            // FuelType.
            if (iFuelType >= 0)
                card1.FuelKind = (WindowsInspection.Arm_Expert.FuelType)iFuelType;
            card1.BrakingSystemKind = (WindowsInspection.Arm_Expert.BrakingSystemType)cbBrakeSystem.SelectedIndex;
            card1.Tyres = tbMarkaTire.Text;
            try
            {
                // A mileage that does not parse is sent as 0 instead of stopping the send.
                card1.Killometr = int.Parse(tbRun.Text);
            }
            catch (Exception)
            {
                card1.Killometr = 0;
            }

            var registrationDocument = new WindowsInspection.Arm_Expert.CardRegistrationDocument();
            // Passport is sent as 1 and registration certificate as 0.
            registrationDocument.DocumentType = (WindowsInspection.Arm_Expert.RegistrationDocumentType)(rbPasport.Checked ? 1 : 0);
            registrationDocument.Date = dtWhenDistributed.Value;
            registrationDocument.Organization = tbWhoDistributed.Text;
            registrationDocument.Series = tbSeria.Text;
            registrationDocument.Number = tbNumber.Text;
            card1.RegistrationDocument = registrationDocument;

            // The re-inspection date is sent only for a failed result.
            if (cbResult.SelectedIndex != 0)
            {
                if (dtDateRepeate.Enabled)
                    card1.Date_Retest = dtDateRepeate.Value;
            }

            card1.Expert = new WindowsInspection.Arm_Expert.CardExpert();
            card1.Expert.Name = tbFamExpert.Text;
            card1.Expert.FName = tbNameExpert.Text;
            card1.Expert.MName = tbSecondNameExpert.Text;

            //Выводим содержимое карточки на проверку
            System.Windows.Forms.Cursor prevCursor = null;
            // The cursor is saved only when it is not already the wait cursor, and it is restored
            // only in that case.
            if (System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor)
                prevCursor = System.Windows.Forms.Cursor.Current;
            try
            {
                if (prevCursor != null) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var client = new WindowsInspection.Arm_Expert.InspectionClient();
                client.Endpoint.Behaviors.Add(new InspectorBehavior());
                // The full card is written as XML to check.xls in the current directory and
                // replaced on every send, so the last request can be inspected.
                using (System.IO.FileStream writer = System.IO.File.Open("check.xls", System.IO.FileMode.Create))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WindowsInspection.Arm_Expert.Card));
                    serializer.UnknownNode += (obj, args) => { System.Windows.Forms.MessageBox.Show(String.Format("Unknown element '{0}' cannot be deserialized.", args.Text)); };
                    serializer.Serialize(writer, card1);
                }

                CardNomer = "";
                // RegisterCard returns the new card id and fills CardNomer. A value of 0 or below
                // is turned into an exception, so it takes the failure path and journal.
                CardResult = client.RegisterCard(user, card1, out CardNomer);
                if (CardResult > 0)
                {
                    lbIDCard.Text = String.Format("{0}", CardResult);
                    // One upload is charged only after the service confirmed the registration.
                    GetPayForWork();
                    mess_load_error = "";
                }
                else
                    throw new Exception(String.Format("Карточка не зарегистрирована, результат {0}", CardResult));
                SaveToJournal(true);

                if (!bSilence)
                    System.Windows.Forms.MessageBox.Show(string.Format("Данные успешно сохранены. Запись №{0}", CardResult));
            }
            catch (Exception ex)
            {
                // The inner exception text is appended in parentheses so the result file shows the
                // underlying cause.
                mess_load_error = ex.Message;
                if (ex.InnerException != null && ex.InnerException.ToString().Length > 0)
                    mess_load_error = mess_load_error + "(" + ex.InnerException.ToString() + ")";

                SaveToJournal(false);
                if (!bSilence)
                    System.Windows.Forms.MessageBox.Show("Ошибка сохранения данных: " + mess_load_error);
            }
            finally
            {
                // Runs on success and on failure, so the result file and the id fields reflect
                // this attempt whatever happened.
                lbIdForSecond.Text = String.Format("{0}", card1.CardSecondaryId);
                tbCardNomer.Text = CardNomer;

                SaveResultCardTxt();
                if (prevCursor != null) System.Windows.Forms.Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// сохраняем лог выгрузки в файл
        /// </summary>
        private void SaveResultCardTxt()
        {
            // Replaces the three outcome keys in the loaded card data and saves it. Remove returns
            // false without throwing when the key is missing, so Remove followed by Add acts as an
            // upsert. Without a loaded card nothing is written.
            if (CardTxt == null) return;
            CardTxt.Data.Remove("CardMessage");
            CardTxt.Data.Add("CardMessage", mess_load_error);
            CardTxt.Data.Remove("CardResult");
            CardTxt.Data.Add("CardResult", CardResult.ToString());
            CardTxt.Data.Remove("CardNomer");
            CardTxt.Data.Add("CardNomer", CardNomer);
            CardTxt.Save();
        }

        /// <summary>
        /// Sets or clears the checked attribute of a page checkbox by id, then fires its onchange
        /// event through MSHTML so the page's scripts react as they would to a user. A missing id
        /// is skipped; other errors are shown in a message box.
        /// </summary>
        private void SetCheckBoxElement(string Sel_Name, bool bValue)
        {
            //отметить чекбокс
            try
            {
                HtmlDocument workingDocument = webBrowser.Document;
                System.Windows.Forms.HtmlElement element = workingDocument.GetElementById(Sel_Name);
                if (element != null)
                {
                    element.SetAttribute("checked", bValue ? "checked" : null);
                    object obj = System.Reflection.Missing.Value;
                    ((mshtml.HTMLInputElement)element.DomElement).FireEvent("ONCHANGE", ref obj);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Установить выбор элемента в списке
        /// </summary>
        /// <param name="Sel_Name">Имя объекта</param>
        /// <param name="sFindText">Искомый текст элемента</param>
        private void SetSelectElement(string Sel_Name, string sFindText)
        {
            // Selects the option of a page drop-down whose text matches case-insensitively, then
            // fires onchange so dependent page scripts run. A missing element throws inside the
            // try and is shown as a message.
            try
            {
                HtmlDocument workingDocument = webBrowser.Document;
                System.Windows.Forms.HtmlElement element = workingDocument.GetElementById(Sel_Name);
                // Disabled lists are left alone and no onchange is fired.
                if (!element.Enabled) return;
                element.Focus();
                int index = 0;
                foreach (System.Windows.Forms.HtmlElement el in element.All)
                {
                    if (el != null && el.InnerText != null && el.InnerText.ToLower() == sFindText.ToLower())
                    {
                        el.SetAttribute("selected", "selected");
                        break;
                    }

                    index++;
                }


                HTMLSelectElement select_el = (HTMLSelectElement)workingDocument.GetElementById(Sel_Name).DomElement;
                object obj = System.Reflection.Missing.Value;
                ((DispHTMLSelectElement)select_el).FireEvent("ONCHANGE", ref obj);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Drives the browser through the card pages in order: first page, next step, second page,
        /// next step, third page, and in automatic mode the last step as well. Each stage runs only
        /// if the previous one succeeded and the browser finished loading.
        /// </summary>
        private void LoadBrowser()
        {
            var prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Switches to the browser tab so the operator sees the pages being filled.
            tabControl.SelectedIndex = 3;
            mess_load_error = "";
            // Detaches a save handler left from an earlier attempt, so only the click handler can
            // attach it for this card.
            this.webBrowser.DocumentCompleted -= this.webBrowser_SaveDataCompleted;
            if (!loadFirstPage())
            {
                if (mess_load_error == "") mess_load_error = "Не удалось загрузить первую страницу!";
                // On failure status_ready is set so WndProc's 20-second wait ends at once instead
                // of timing out.
                if (!bUseWebService)
                    status_ready = true;
            }
            else if (WaitBrowserComplete())
            {
                mnNextStep_Click(mnNextStep, null);
                // mnNextStep_Click leaves its WaitBrowserComplete result in the menu item's Tag.
                if ((bool)mnNextStep.Tag)
                {
                    if (!loadSecondPage())
                    {
                        if (!bUseWebService)
                            status_ready = true;
                    }
                    else if (WaitBrowserComplete())
                    {
                        mnNextStep_Click(mnNextStep, null);
                        if ((bool)mnNextStep.Tag)
                        {
                            if (!loadThirdPage())
                            {
                                if (!bUseWebService)
                                    status_ready = true;
                            }
                            else if (bSend_Automate)
                            {
                                // In automatic mode the third page's next-step button is pressed
                                // too.
                                mnNextStep_Click(mnNextStep, null);
                            }
                        }
                    }
                }
            }
            // Any error collected during the chain is shown once, unless running silently.
            if (mess_load_error != "" && !bSilence)
                System.Windows.Forms.MessageBox.Show(mess_load_error, "Внимание");
            Cursor.Current = prevCursor;
        }

        /// <summary>
        /// Fills the site's login and password fields from the upload user. An element with id
        /// "check_3" is taken as the sign that the login page is open.
        /// </summary>
        private void LoadUserAndPassword()
        {
            HtmlDocument document = this.webBrowser.Document;
            if (document == null || document.GetElementById("check_3") == null)
            {
                System.Windows.Forms.MessageBox.Show("Не открыт сайт ЕАИСТО");
                tabControl.SelectedIndex = 3;
                return;
            }
            try
            {
                document.GetElementById("login").InnerText = tbUser.Text;//логин
                HtmlElement elementPass = document.GetElementById("pass");
                elementPass.Focus();
                elementPass.SetAttribute("value", tbPassword.Text);
                document.GetElementById("check_3").Focus();
            }
            catch (NullReferenceException)
            {
                System.Windows.Forms.MessageBox.Show("Отсутствует один из оюъектов страницы");
            }
        }

        /// <summary>
        /// Pumps messages until the browser reports Complete, sleeping 100 ms between checks.
        /// Returns false after 180000 ms (3 minutes).
        /// </summary>
        private bool WaitBrowserComplete()
        {
            int iWaitTime = Environment.TickCount + 180000;
            while (this.webBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
                if (Environment.TickCount > iWaitTime) return false;
                System.Threading.Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// Finds the site link for the inspection type, navigates to it, waits, and then calls the
        /// matching fill handler directly. A fill failure arrives as InvalidOperationException from
        /// the handler and gives false.
        /// </summary>
        private bool loadFirstPage()
        {
            HtmlDocument document = this.webBrowser.Document;
            if (document == null) { System.Windows.Forms.MessageBox.Show("Не открыт сайт ЕАИСТО");
                tabControl.SelectedIndex = 3;
                return false;
            } 
            else
            {
                bool bResult = false;
                // The link text decides the page: vehicles for a primary inspection, re-inspection
                // for a repeat one, each with its own fill handler.
                var findValue = "Транспортные средства";
                WebBrowserDocumentCompletedEventHandler eventCompleted = this.webBrowser_FirstPageCompleted;
                if (cbTestType.SelectedIndex > 0)
                {
                    findValue = "Повторный осмотр";
                    eventCompleted = this.webBrowser_RepeatePageCompleted;
                }
                var prevCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                var lst = this.webBrowser.Document.GetElementsByTagName("A");
                foreach (HtmlElement link in lst)
                {
                    if (link == null || link.InnerText == null) continue;
                    if (link.InnerText.Trim() == findValue)
                    {
                        try
                        {
                            var url = link.GetAttribute("href");
                            this.webBrowser.Navigate(url);
                            if (!WaitBrowserComplete())
                                break;
                            // The handler is called directly with null arguments after the wait,
                            // rather than subscribed to DocumentCompleted.
                            eventCompleted(this.webBrowser, null);
                            bResult = true;
                        }
                        catch (System.InvalidOperationException)
                        {
                            bResult = false;
                        }
                        catch (FormatException)
                        {
                            bResult = false;
                        }
                    }
                }

                Cursor.Current = prevCursor;
                return bResult;
            }

        }

        /// <summary>
        /// Returns the site's validation error text, falling back to its custom error element, or
        /// "" when neither is present.
        /// </summary>
        private string getError()
        {
            string sError = "";
            if (this.webBrowser == null || this.webBrowser.Document == null) return sError;
            HtmlElement error_page = this.webBrowser.Document.GetElementById("validate_error");
            if (error_page != null) sError = error_page.InnerText;
            if(sError == "")
            {
                error_page = this.webBrowser.Document.GetElementById("custom_error");
                if (error_page != null) sError = error_page.InnerText;
            }
            return sError;
        }

        /// <summary>
        /// Checks that the page's step_N block exists and is visible. On failure the site error is
        /// appended to mess_load_error, unless skip_error asks for a silent check of a hidden
        /// block.
        /// </summary>
        private bool IsOpenPage(int i_page, bool skip_error = false)
        {
            HtmlDocument document = this.webBrowser.Document;
            if (document == null) {
                mess_load_error = "Не открыт сайт ЕАИСТО";
                tabControl.SelectedIndex = 3;
                return false;
            }
            else
            {
                bool result = true;
                HtmlElement element1 = this.webBrowser.Document.GetElementById($"step_{i_page}");
                string mess = $"Не открыта Cтраница {i_page} для заполения данных!";
                if (element1 != null)
                {
                    bool bAtr = true;
                    // Hidden means the style text is exactly "display: none" in any case; any
                    // other style counts as visible.
                    if (element1.Style != null && element1.Style.ToString().ToUpper() == "DISPLAY: NONE")
                        bAtr = false;
                    if (!bAtr)
                    {
                        result = false;
                        // The silent variant returns without touching mess_load_error, which is
                        // how WndProc and ClickEventHandler test whether page three is still
                        // shown.
                        if (skip_error) return false;
                    }
                }
                else
                {
                    // A missing step block replaces mess_load_error with the "page not open"
                    // message; a hidden one keeps the current message.
                    mess_load_error = mess;
                    result = false;
                }
                if (!result)
                {
                    string error = getError();
                    if (error != "") mess_load_error = mess_load_error + "(" + error + ")";
                }
                return result;
            }
        }
        /// <summary>
        /// Mirrors the results table onto the page's failed flags and, for a primary inspection,
        /// rebuilds the measurement and non-compliance tables from the card's extra keys. Returns
        /// false if page two is not shown, a flag element is missing, or table filling throws.
        /// </summary>
        private bool loadSecondPage()
        {
            //После заполнения первой страницы - получаем выбранные элементы второй HTML-страницы
            if (!IsOpenPage(2, false)) return false;
            HtmlDocument document = this.webBrowser.Document;
            bool bResult = false;

            var prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            int iResultIndex = 0;
            bool bAllFound = true;
            string sObj = "";

            var checkBoxes = new[] { cbValues1, cbValues2, cbValues3 };
            for (int i = 0; i < checkBoxes.Length && bAllFound; i++)
            {
                for (int j = 0; j < checkBoxes[i].Items.Count; j++)
                {
                    string result_value = "0";
                    // Only Indeterminate, a failed item, sets the page flag to "1". Checked and
                    // unchecked items both give "0".
                    if (checkBoxes[i].GetItemCheckState(j) == CheckState.Indeterminate) result_value = "1";

                    iResultIndex++;
                    // Page flags are numbered 1..69 in the same order as the three lists.
                    sObj = $"RESULTAT[PROVERKA_NE_PROIDENA][{iResultIndex}]";
                    var element1 = document.GetElementById(sObj);
                    if (element1 == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Не найден объект для заполнения результатов ТО");
                        bAllFound = false;
                        break;
                    }

                    string current_value = element1.GetAttribute("value");
                    // Clicking toggles the flag, so it is clicked only when its value differs from
                    // the one wanted.
                    if (current_value != result_value)
                    {
                        element1.InvokeMember("click");
                    }
                }
            }
            if (bAllFound && WaitBrowserComplete())
            {
                bool bFilled = true;
                if (cbTestType.SelectedIndex == 0)
                {
                    //Заполнение всех полей страницы
                    try
                    {
                        var htmlElements = document.GetElementById("diagnostika_table").All;
                        int count = htmlElements.Count;
                        int row_count = 0;
                        // Existing rows are counted from the table's element count: 26 elements
                        // for the empty table plus 16 per row, so 58 elements means 2 rows. They
                        // are deleted from the last down through the page script.
                        if (count > 26)
                        {
                            row_count = (count - 26) / 16;
                            try
                            {
                                for (int i = row_count - 1; i >= 0; i--)
                                    webBrowser.Document.InvokeScript("deleteDiagnostikaRow", new object[] { $"[{i}]" });
                            }
                            catch (Exception iEx)
                            {
                                string sError = "Невозможно вызвать скрипт: " + iEx.Message;
                                System.Windows.Forms.MessageBox.Show(sError);
                            }
                        }
                        // The page's row counter is reset so new rows are numbered from 0,
                        // matching the [i] ids filled below.
                        string sExec = "diagnostika_counter=0;";
                        webBrowser.Document.InvokeScript("eval", new object[] { sExec });

                        var dict = CardTxt.Data;
                        // Up to 20 measurement rows, one per "Рез_Н1", "Рез_Н2" and so on,
                        // stopping at the first missing key.
                        for (int i = 0; i < 20; i++)
                        {
                            var sName = $"Рез_Н{i + 1}";
                            if (!dict.ContainsKey(sName))
                                break;
                            try
                            {
                                webBrowser.Document.InvokeScript("addDiagnostikaRow");
                            }
                            catch (Exception iEx)
                            {
                                string sError = "Невозможно вызвать скрипт: " + iEx.Message;
                                System.Windows.Forms.MessageBox.Show(sError);
                            }
                            sObj = $"DIAGNOSTIKA[ZNACHENIE][{i}]";
                            document.GetElementById(sObj).InnerText = get_list(dict, sName);

                            sName = $"НижГ_Н{i + 1}";
                            // Missing bounds get defaults: 0.0001 for the lower and 1000000 for
                            // the upper.
                            string default_value = "0.0001";
                            if (dict.ContainsKey(sName))
                            {
                                default_value = get_list(dict, sName);
                            }
                            sObj = $"DIAGNOSTIKA[NIZH_GRAN][{i}]";
                            document.GetElementById(sObj).InnerText = default_value;

                            sName = $"ВерхГ_Н{i + 1}";
                            default_value = "1000000";
                            if (dict.ContainsKey(sName))
                            {
                                default_value = get_list(dict, sName);
                            }
                            sObj = $"DIAGNOSTIKA[VERH_GRAN][{i}]";
                            document.GetElementById(sObj).InnerText = default_value;

                            sObj = $"DIAGNOSTIKA[NAIMENOVANIE][{i}]";
                            sName = $"Диаг_Н{i + 1}";
                            document.GetElementById(sObj).InnerText = get_list(dict, sName);
                            sObj = $"DIAGNOSTIKA[PARAMETER_ID][{i}]";
                            sName = $"П_Диаг_Н{i + 1}";
                            SetSelectElement(sObj, get_list(dict, sName));
                        }

                        htmlElements = document.GetElementById("nevypoln_table").All;
                        count = htmlElements.Count;
                        row_count = 0;
                        // Same clean-up for the non-compliance table: 17 base elements plus 12 per
                        // row, so 41 elements means 2 rows.
                        if (count > 17)
                        {
                            row_count = (count - 17) / 12;
                            try
                            {
                                for (int i = row_count - 1; i >= 0; i--)
                                    webBrowser.Document.InvokeScript("deleteNevypolnRow", new object[] { $"[{i}]" });
                            }
                            catch (Exception iEx)
                            {
                                string sError = "Невозможно вызвать скрипт: " + iEx.Message;
                                System.Windows.Forms.MessageBox.Show(sError);
                            }
                        }
                        sExec = "nevypoln_counter=0;";
                        webBrowser.Document.InvokeScript("eval", new object[] { sExec });
                        for (int i = 0; i < 20; i++)
                        {
                            var sName = $"УЗЕЛ_Н{i + 1}";
                            // Rows continue while "УЗЕЛ_Н1", "УЗЕЛ_Н2" and so on are non-empty, up
                            // to 20.
                            if (get_list(dict, sName) == "")
                                break;
                            try
                            {
                                webBrowser.Document.InvokeScript("addNevypolnRow");
                            }
                            catch (Exception iEx)
                            {
                                string sError = "Невозможно вызвать скрипт: " + iEx.Message;
                                System.Windows.Forms.MessageBox.Show(sError);
                            }
                            sObj = $"NEVYPOLN[PREDMET_PROVERKI][{i}]";
                            document.GetElementById(sObj).InnerText = get_list(dict, sName);
                            sObj = $"NEVYPOLN[TREBOVANIE][{i}]";
                            sName = $"Н{i + 1}";
                            string sValue = get_list(dict, sName);
                            document.GetElementById(sObj).InnerText = sValue;
                            sObj = $"NEVYPOLN[PARAMETER_ID][{i}]";
                            sName = $"П_Н{i + 1}";
                            SetSelectElement(sObj, get_list(dict, sName));

                            // The remark is written inside the row loop, so it is filled only when
                            // at least one non-compliance row exists.
                            document.GetElementById("RESULTAT_PRIMECHANIE").InnerText = get_list(dict, "Строка1");
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception while building the tables ends filling with this message;
                        // rows already added stay on the page.
                        this.mess_load_error = "Не удалось добавить диагностический параметр";
                        bFilled = false;
                    }
                }

                // For a repeat inspection no tables are filled, and success only needs every flag
                // to be found.
                bResult = bFilled;
            }
            Cursor.Current = prevCursor;
            return bResult;
        }

        /// <summary>
        /// Fills the coupon part of page three only when the page's conclusion field holds "1".
        /// Otherwise there is nothing to fill. Once the page is shown, both cases return true.
        /// </summary>
        private bool loadThirdPage()
        {
            if (!IsOpenPage(3, false)) return false;
            var document = this.webBrowser.Document;
            bool bResult = false;

            var prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            var value = document.GetElementById("ZAKLUCHENIE").GetAttribute("value").ToLower();
            if (value != "1")
            {
                bResult = true;
            }
            else
            {
                HtmlElement element = document.GetElementById("SERIA");
                if (element != null) element.InnerText = tbSeriaTalon.Text;
                element = document.GetElementById("NOMER");
                if (element != null) element.InnerText = tbNumberTalon.Text;
                document.GetElementById("OSOB_OTMETKI").InnerText = tbComment.Text;
                var dict = CardTxt.Data;
                var dateKey = "ДатаСлед";
                // The validity date is written as dd.MM.yyyy, and only when the card file has
                // "ДатаСлед"; the value comes from dtTalon, not from the file.
                if (dict.ContainsKey(dateKey))
                {
                    string DateFollow = $"{dtTalon.Value:dd.MM.yyyy}";
                    document.GetElementById("SROK_DEISTV").InnerText = DateFollow;
                }

                bResult = true;
            }
            Cursor.Current = prevCursor;
            return bResult;
        }

        /// <summary>
        /// Reads the page shown after saving. When the saved-card label is found past the start of
        /// the text, the next 21 characters become the card number and CardResult is set to 777.
        /// Otherwise the site error is recorded. Either way the result file is written and
        /// status_ready is raised for WndProc.
        /// </summary>
        private bool checkFourthPage()
        {
            bool bResult = false;
            string srch_str = "Номер сохраненной диагностической карточки: ";
            string s2 = this.webBrowser.Document.Body.InnerText;
            int j = s2.IndexOf(srch_str);
            if (j > 0)
            {
                j += srch_str.Length;
                CardNomer = s2.Substring(j, 21);
                // The browser gives no numeric id, so 777 serves as the non-zero success code
                // WndProc returns and posts.
                CardResult = 777;
                mess_load_error = "";
                bResult = true;
            }
            else
            {
                string sError = getError();
                mess_load_error = sError + ".";
            }
            tbCardNomer.Text = CardNomer;
            SaveResultCardTxt();
            if (!bUseWebService)
                status_ready = true;
            return bResult;
        }


        /// <summary>
        /// Runs after Load. In settings mode only the enabled operator tab remains; otherwise the
        /// card is loaded. A licence that fails to load switches to work without a licence. btLoad
        /// is enabled last, which marks the form ready for WM_NEW_ELEMENT.
        /// </summary>
        private void EditForm_Shown(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                tabControl.SelectedTab = tabOperator;
                tabControl.Controls.Remove(tabVehicle);
                tabControl.Controls.Remove(tabSecond);
            }
            pnOperator.Enabled = mode == 1;
            if (mode != 1) LoadCardElement();

            if (!bWorkWithoutLicence)
                if (!LoadLicense()) bWorkWithoutLicence = true;
            
            btLoad.Enabled = true;
        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the operator tab's save button. It builds operator, upload user and point
        /// records from the controls, adds one to the status indices, and saves them encrypted as a
        /// new licence. GetPayForWork relies on this to store the decremented counter, so tbCounter
        /// must be updated before the call.
        /// </summary>
        private void btSaveExpert_Click(object sender, EventArgs e)
        {
            var dataContract = new TechInspection.Domain.DataContracts.Operator();
            dataContract.Number = tbOperatorNumber.Text;
            dataContract.Address = tbOperatorAdres.Text;
            string directorName = "";
            string individualName = "";
            if (rbJuridical.Checked)
            {
                dataContract.Type = TechInspection.Domain.Enums.OperatorType.Juridical;
                directorName = tbPerson.Text;
            }
            else
            {
                dataContract.Type = TechInspection.Domain.Enums.OperatorType.Individual;
                individualName = tbPerson.Text;
            }
            dataContract.DirectorName = directorName;
            dataContract.IndividualName = individualName;
            dataContract.Phone = tbPhone.Text;
            dataContract.Email = tbEMail.Text;
            dataContract.FullName = tbFullName.Text;
            dataContract.ShortName = tbShortName.Text;
            dataContract.Status = (TechInspection.Domain.Enums.OperatorStatus)(cbOperatorStatus.SelectedIndex + 1);
            dataContract.Town = tbTown.Text;

            var information = new TechInspection.Domain.DataContracts.UserInfo();
            information.Name = tbUser.Text;
            information.Password = tbPassword.Text;

            var point = new TechInspection.Domain.DataContracts.Point();
            point.Identity = tbPointName.Text;
            point.Town = tbPointTown.Text;
            point.Address = tbPointAdres.Text;
            point.Status = (TechInspection.Domain.Enums.PointStatus)(cbPointStatus.SelectedIndex + 1);

            var licence = new LicenceExportCard(information, dataContract, point);
            // The counter comes from the masked "00000" box, so at most five digits.
            licence.Counter = uint.Parse(tbCounter.Text);
            licence.Date = dtLicence.Value;
            LicenceExportCard.EncryptAndSerialize(licence);
        }

        /// <summary>
        /// Suppresses script error dialogs from the site, then opens the start page from the URL
        /// setting.
        /// </summary>
        private void InitWebBrowser()
        {
            string encoding = "ISO-8859-1";

            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.DocumentText = "";
            webBrowser.Document.Encoding = encoding;


            webBrowser.Navigate(sUrlSite);
        }

        public bool btn_Save_browser_click()
        {
            MessageBox.Show("click");
            return true;
        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label45_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler of the hidden debug button. It shows the state of the ZAKLUCHENIE field and
        /// writes name, type, value and text of every page element to a text file in the system
        /// default encoding.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string sFileName = @"C:\WebBrouser.txt";
            var obj1 = this.webBrowser.Document.GetElementById("ZAKLUCHENIE");
            if (obj1 != null)
                MessageBox.Show($"Text={obj1.InnerText}  disabled={obj1.GetAttribute("disabled")} type={obj1.GetAttribute("type")}");

            var all = this.webBrowser.Document.All;
            var sCaption = new StringBuilder();
            foreach(HtmlElement m in all)
            {
                string type, name;
                type = m.GetAttribute("type");
                name = m.GetAttribute("name");
                var str = $"name={name} type={type} value={m.GetAttribute("value")} text={m.InnerText}";
                sCaption.AppendLine(str);
            }
            System.IO.File.WriteAllText(sFileName, sCaption.ToString(), Encoding.Default);
        }

        private void cntMenuBrowser_Opening(object sender, CancelEventArgs e)
        {

        }

        private void mnLoadFirst_Click(object sender, EventArgs e)
        {
            // Each manual page step checks the licence first, like the main send button.
            if (!CanWork()) return;
            this.loadFirstPage();
        }

        private void mnLoadSecond_Click(object sender, EventArgs e)
        {
            if (!CanWork()) return;
            this.loadSecondPage();
        }

        private void mnLoadThird_Click(object sender, EventArgs e)
        {
            if (!CanWork()) return;
            this.loadThirdPage();
        }

        private void btMenu_Click(object sender, EventArgs e)
        {
            cntMenuBrowser.Show(btMenu, 0, btMenu.Height);
        }

        /// <summary>
        /// Presses the site's next-step button if the page has one, pumps messages for 400 ms so
        /// the new page can start loading, then waits for it. The wait's result is left in the menu
        /// item's Tag for LoadBrowser.
        /// </summary>
        private void mnNextStep_Click(object sender, EventArgs e)
        {
            //Кнопка "Перейти к следующему шагу"
            HtmlElement stepBtn;
            try
            {
                stepBtn = this.webBrowser.Document.GetElementById("new_diag_karta");
            }
            catch (Exception) { stepBtn = null; }
            if (stepBtn != null)
            {
                stepBtn.InvokeMember("click");
            }
            int iWaitTime = Environment.TickCount + 400;
            while (iWaitTime > Environment.TickCount) Application.DoEvents();
            mnNextStep.Tag = WaitBrowserComplete();
        }

        private void mnPassword_Click(object sender, EventArgs e)
        {
            LoadUserAndPassword();
        }

        /// <summary>
        /// Reloads the card from the result file, replacing whatever was edited on the form.
        /// </summary>
        private void btLoad_Click(object sender, EventArgs e)
        {
            LoadCardElement();
        }

        /// <summary>
        /// Queries the service for an existing card matching the vehicle and copies the first match
        /// onto the form, including results, document and expert. Errors, including a missing
        /// licence, are shown in a message box.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            var prevCursor = Cursor.Current;
            WindowsInspection.Arm_Expert.InspectionClient client = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                client = new WindowsInspection.Arm_Expert.InspectionClient();
                client.Endpoint.Behaviors.Add(new InspectorBehavior());
                var user = new WindowsInspection.Arm_Expert.UserInfo();
                bool manyExperts = bUseExpert && bUseManyExpert;
                user.Name = manyExperts ? tbLoginExpert.Text : licence.User_Info.Name;
                user.Password = manyExperts ? tbPasswordExpert.Text : licence.User_Info.Password;


                tbNumberTalon.Text = "";
                tbSeriaTalon.Text = "";
                // The duplicate box is ticked and the coupon fields cleared just above, so the
                // query uses the duplicate purpose with an empty number and series.
                cbDublicate.Checked = true;
                string Number = cbDublicate.Checked ? tbNumberTalon.Text.Trim() : null;
                string Series = cbDublicate.Checked ? tbSeriaTalon.Text.Trim() : null;

                var cards = client.GetCardByVin(user, cbDublicate.Checked ? WindowsInspection.Arm_Expert.Purpose.ForDuplicate :
                    WindowsInspection.Arm_Expert.Purpose.ForSecondary,
                    tbVIN.Text.Trim(), tbRegMark.Text.Trim(), tbBodyNumber.Text.Trim(),
                    tbChassisNumber.Text.Trim(), Number, Series);
                if (cards != null && cards.Length > 0)
                {
                    MessageBox.Show($"Количество найденых записей {cards.Length}");

                    var card = cards[0];
                    lbIDCard.Text = $"{card.Id}";
                    lbIdForSecond.Text = $"{card.CardSecondaryId}";

                    tbBodyNumber.Text = card.BodyNumber;
                    dtDateOfDiagnostic.Value = card.DateOfDiagnosis;
                    if (card.Form != null)
                    {
                        tbNumberTalon.Text = card.Form.Number;
                        tbSeriaTalon.Text = card.Form.Series;
                        dtTalon.Value = card.Form.Validity;
                        if (card.Form.Type == WindowsInspection.Arm_Expert.FormType.Blank)
                            rbTalonTO.Checked = true;
                        else
                            rbCertTO.Checked = true;
                        tbComment.Text = card.Form.Comment;
                    }

                    tbFam.Text = card.Name;
                    tbName.Text = card.FName;
                    tbSecondName.Text = card.MName;

                    tbRegMark.Text = card.RegistrationNumber;

                    cbResult.SelectedIndex = (int)card.TestResult;
                    cbTestType.SelectedIndex = (int)card.TestKind;

                    bool isResult = card.Values != null;
                    lbValues.Visible = isResult;

                    // Restores check states from the sorted service values: codes run 1..69 across
                    // the three lists, and a state is TestResult + 1. codeindex only moves
                    // forward, so Values must be in ascending Code order for all of them to match.
                    var checkBoxList = new[] { cbValues1, cbValues2, cbValues3 };
                    int codeindex = 0;
                    int code = 0;
                    for (int i = 0; i < checkBoxList.Length; i++)
                    {
                        checkBoxList[i].Visible = isResult;
                        if (!isResult) continue;
                        for (int j = 0; j < checkBoxList[i].Items.Count; j++)
                        {
                            if (codeindex < card.Values.Length && code + 1 == card.Values[codeindex].Code)
                            {
                                checkBoxList[i].SetItemCheckState(j, (CheckState)(card.Values[codeindex].TestResult + 1));
                                codeindex++;
                            }
                            else
                                checkBoxList[i].SetItemCheckState(j, CheckState.Unchecked);

                            code++;
                        }
                    }

                    tbModel.Text = card.Vehicle.Model;
                    tbMarka.Text = card.Vehicle.Make;
                    cbKategoryCert.SelectedIndex = cbKategoryCert.Items.IndexOf(card.VehicleCategory);
                    cbKategory.SelectedIndex = cbKategory.Items.IndexOf(card.VehicleCategory2);
                    tbVIN.Text = card.Vin;
                    tbDataProduce.Text = $"{card.YearRun}";
                    tbChassisNumber.Text = card.FrameNumber;
                    tbMass.Text = $"{card.EmptyMassValue}";
                    tbMaxMass.Text = $"{card.MaxMassValue}";
                    cbFuel.SelectedIndex = (int)card.FuelKind;
                    cbBrakeSystem.SelectedIndex = (int)card.BrakingSystemKind;
                    tbMarkaTire.Text = card.Tyres;
                    tbRun.Text = $"{card.Killometr}";

                    // Registration document controls are hidden when the card has no document.
                    bool isRegistationDocument = card.RegistrationDocument != null;
                    lbRegDoc.Visible = isRegistationDocument;
                    rbCertificate.Visible = isRegistationDocument;
                    rbPasport.Visible = isRegistationDocument;
                    lbSerRegDoc.Visible = isRegistationDocument;
                    tbSeria.Visible = isRegistationDocument;
                    lbNumRegDoc.Visible = isRegistationDocument;
                    tbNumber.Visible = isRegistationDocument;
                    lbDateRegDoc.Visible = isRegistationDocument;
                    dtWhenDistributed.Visible = isRegistationDocument;
                    lbWhoRegDoc.Visible = isRegistationDocument;
                    tbWhoDistributed.Visible = isRegistationDocument;
                    if (isRegistationDocument)
                    {
                        if (card.RegistrationDocument.DocumentType == WindowsInspection.Arm_Expert.RegistrationDocumentType.PTS)
                            rbPasport.Checked = true; else rbCertificate.Checked = true;
                        tbNumber.Text = card.RegistrationDocument.Number;
                        tbSeria.Text = card.RegistrationDocument.Series;
                        tbWhoDistributed.Text = card.RegistrationDocument.Organization;
                        dtWhenDistributed.Value = card.RegistrationDocument.Date;
                    }

                    tbFamExpert.Text = card.Expert.Name;
                    tbNameExpert.Text = card.Expert.FName;
                    tbSecondNameExpert.Text = card.Expert.MName;

                    // With the duplicate box ticked the re-inspection date is hidden and not
                    // copied.
                    dtDateRepeate.Visible = !cbDublicate.Checked;
                    lbDateRepeate.Visible = !cbDublicate.Checked;
                    if (!cbDublicate.Checked)
                    {
                        dtDateRepeate.Value = card.Date_Retest;
                    }
                }
                else MessageBox.Show("Транспортное средство не найдено");
            }
            catch (Exception iEx)
            {
                System.Windows.Forms.MessageBox.Show("Ошибка запроса данных(GetCardByVin): " + iEx.Message + ":" + iEx.InnerException);
            }
            finally
            {
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// One-shot handler: it detaches itself, then fills page one. On failure it throws
        /// InvalidOperationException with a prefixed message, which loadFirstPage catches.
        /// </summary>
        private void webBrowser_FirstPageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser.DocumentCompleted -= this.webBrowser_FirstPageCompleted;
            if (!FillFirstPage())
            {
                mess_load_error = "Ошибка заполнения первой страницы: " + mess_load_error;
                throw new System.InvalidOperationException(mess_load_error);
            }
        }

        /// <summary>
        /// Fills page one from the vehicle tab by element id: owner, vehicle data, tyres, fuel,
        /// brakes and registration document. In licensed mode it charges one upload. Returns false
        /// only when page one is not visible.
        /// </summary>
        private bool FillFirstPage()
        {
            HtmlDocument document = this.webBrowser.Document;
            if (!IsOpenPage(1, false)) return false;
            
            document.GetElementById("F_LICA").InnerText = tbFam.Text;
            document.GetElementById("I_LICA").InnerText = tbName.Text;
            document.GetElementById("O_LICA").InnerText = tbSecondName.Text;
            document.GetElementById("VIN").InnerText = tbVIN.Text;

            // The VIN-absent box follows the form; the frame-absent box is ticked when the chassis
            // number is empty.
            SetCheckBoxElement("VIN_OTSUTSTVUET", cbWithoutVIN.Checked);

            //Ввод года выпуска ТС
            document.GetElementById("GOD").InnerText = tbDataProduce.Text;

            document.GetElementById("MARKA").InnerText = tbMarka.Text;
            document.GetElementById("MODEL").InnerText = tbModel.Text;

            var element = document.GetElementById("MODIFIKACII");
            if (element != null) element.InnerText = tbModification.Text;

            document.GetElementById("NOMER_KUZOVA").InnerText = tbBodyNumber.Text;
            document.GetElementById("NOMER_RAMY").InnerText = tbChassisNumber.Text.Trim();
            SetCheckBoxElement("NOMER_RAMY_OTSUTSTVUET", tbChassisNumber.Text.Trim() == "");

            SetSelectElement("KATEG_SRTS_PTS_ID", cbKategoryCert.Text);

            document.GetElementById("REG_ZNAK").InnerText = tbRegMark.Text;
            document.GetElementById("MASSA_BEZ_NAGRUZKI").InnerText = tbMass.Text;
            document.GetElementById("PROBEG").InnerText = tbRun.Text;

            SetSelectElement("KATEG_ID", cbKategory.Text);

            // Tyre entries already on the page are removed first: "удалить" occurrences in the
            // tyre list are counted, and each "удалить" link whose element attribute is an integer
            // is clicked.
            element = document.GetElementById("tires_list");
            if (element != null)
            {
                var count = 0;
                if (element.InnerText != null && element.InnerText.Trim().Length > 0)
                    count = element.InnerText.Trim().ToLower().Split(new string[] { "удалить" }, System.StringSplitOptions.None).Count() - 1;
                if (count > 0)
                {
                    var links = this.webBrowser.Document.GetElementsByTagName("A");
                    foreach (HtmlElement link in links)
                    {
                        if (link == null || link.InnerText == null) continue;
                        if (link.InnerText.Trim().ToLower() == "удалить")
                        {
                            var id = link.GetAttribute("element");
                            if (id.Trim() != "")
                            {
                                try
                                {
                                    var i_id = int.Parse(id);
                                    link.InvokeMember("click");
                                }
                                catch (FormatException) { }
                            }
                        }
                    }
                }
            }

            // Each comma-separated tyre mark is put into the MARKA_SHIN input and added with the
            // page's addTires script. "A, B" adds "A" and " B", because parts are not trimmed.
            var tires = tbMarkaTire.Text;
            var marks = tires.Split(',');
            var elementsInput = document.GetElementsByTagName("INPUT");

            foreach (Object oelem in elementsInput)
            {
                HtmlElement inputElement = (HtmlElement)oelem;
                if (inputElement.Name == "MARKA_SHIN")
                {
                    foreach (var m in marks)
                    {
                        inputElement.InnerText = m;
                        try
                        {
                            webBrowser.Document.InvokeScript("addTires");
                        }
                        catch (Exception iEx)
                        {
                            string sError = "Невозможно вызвать скрипт: " + iEx.Message;
                            System.Windows.Forms.MessageBox.Show(sError);
                        }
                    }
                }
            }
            document.GetElementById("RAZRESH_MAKS_MASSA").InnerText = tbMaxMass.Text;

            SetSelectElement("TIP_TOPLIVA", cbFuel.Text);
            SetSelectElement("TIP_TORMOZ_SISTEMY", cbBrakeSystem.Text);

            // The first SVID_O_REG radio button is the certificate and the second the passport;
            // the matching one is clicked.
            var elements = document.GetElementsByTagName("INPUT");
            elements = elements.GetElementsByName("SVID_O_REG");
            int indexPasport = 0;
            foreach(Object oelem in elements)
            {
                var radioElement = (HtmlElement)oelem;
                if (indexPasport == 0)
                {
                    if (rbCertificate.Checked)
                    {
                        radioElement.InvokeMember("click");
                        break;
                    }
                }
                else
                {
                    if (rbPasport.Checked)
                    {
                        radioElement.InvokeMember("click");
                        break;
                    }
                }
                indexPasport++;
            }

            document.GetElementById("SVID_O_REG_SERIA").InnerText = tbSeria.Text;
            document.GetElementById("SVID_O_REG_NOMER").InnerText = tbNumber.Text;
            // The issue date is sent as the picker's display text.
            document.GetElementById("SVID_O_REG_KOGDA").InnerText = dtWhenDistributed.Text;
            document.GetElementById("SVID_O_REG_KEM").InnerText = tbWhoDistributed.Text;

            // In licensed mode one upload is charged here, when page one is filled.
            if(!bWorkWithoutLicence)
                GetPayForWork();


            return true;
        }

        /// <summary>
        /// Takes one upload from the licence counter, shows it, and saves it through the operator
        /// save handler, which rebuilds the licence from the operator tab's controls.
        /// </summary>
        private void GetPayForWork()
        {
            // уменьшение счетчика допустимых выгрузок
            licence.Counter -= 1;
            tbCounter.Text = licence.Counter.ToString();
            btSaveExpert_Click(btSaveOperator, null);
        }

        /// <summary>
        /// One-shot handler for the re-inspection page, mirroring webBrowser_FirstPageCompleted: it
        /// detaches itself and throws InvalidOperationException when filling fails.
        /// </summary>
        private void webBrowser_RepeatePageCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser.DocumentCompleted -= this.webBrowser_RepeatePageCompleted;
            if (!FillRepeatePage())
            {
                mess_load_error = "Ошибка заполнения страницы Вторичный осмотр: " + mess_load_error;
                throw new System.InvalidOperationException(mess_load_error);
            }
        }

        /// <summary>
        /// Searches the re-inspection page with VIN, plate, body and frame number, submits the
        /// first form, waits for the results, and follows the first link whose href contains
        /// "diag_karta_id". Returns true even when no such link appears.
        /// </summary>
        private bool FillRepeatePage()
        {
            HtmlDocument document = this.webBrowser.Document;
            if (document.GetElementById("VIN") == null)
            {
                this.mess_load_error = "Не открыто окно для ввода данных";
                tabControl.SelectedIndex = 3;
                return false;
            }
            try
            {
                document.GetElementById("VIN").Focus();
            }
            catch (Exception)
            {
                this.mess_load_error = "Не открыто окно для ввода данных";
                return false;
            }

            document.GetElementById("VIN").InnerText = tbVIN.Text;
            document.GetElementById("REG_ZNAK").InnerText = tbRegMark.Text;
            document.GetElementById("NOMER_KUZOVA").InnerText = tbBodyNumber.Text;
            document.GetElementById("NOMER_RAMY").InnerText = tbChassisNumber.Text.Trim();
            var collection = document.GetElementsByTagName("Form");
            foreach (HtmlElement link in collection)
            {
                link.InvokeMember("submit");
                break;
            }
            // One second of message pumping lets the submit start before the ready-state wait.
            int iWaitTime = Environment.TickCount + 1000;
            while (iWaitTime > Environment.TickCount)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // Results are then polled for up to iWaitForSecond ms (2000 by default) until the page
            // text contains "найдено".
            iWaitTime = Environment.TickCount + iWaitForSecond;
            if (WaitBrowserComplete())
            {
                for (; iWaitTime > Environment.TickCount; Application.DoEvents(), System.Threading.Thread.Sleep(100))
                {
                    if (this.webBrowser.DocumentText.ToLower().Contains("найдено"))
                    {
                        if (!WaitBrowserComplete())
                        {
                            this.mess_load_error = "Неизвестная ошибка 1";
                            return false;

                        }
                        else
                        {
                            break;
                        }
                    }
                }
                collection = this.webBrowser.Document.GetElementsByTagName("A");
                foreach (HtmlElement link in collection)
                {
                    if (link == null || link.InnerText == null) continue;
                        try
                        {
                            var url = link.GetAttribute("href");
                            if(url.Contains("diag_karta_id"))
                            {
                                this.webBrowser.Navigate(url);
                                if (!WaitBrowserComplete())
                                {
                                this.mess_load_error = "Не удалось перейти по ссылке diag_karta_id";
                                return false;

                                }
                                break;
                            }
                        }
                        catch (FormatException)
                        {
                            this.mess_load_error = "Ошибка выполнения Navigate(diag_karta_id)";
                            return false;

                        }
                }
            }
            return true;
        }

        private void webBrowser_SearchRepeateCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser.DocumentCompleted -= this.webBrowser_SearchRepeateCompleted;
        }

        private void tbFamExpert_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the current expert to the ini file and the journal copy, refreshes the list
        /// because a new expert adds a folder, and restores the previous selection index without
        /// running the selection handler.
        /// </summary>
        private void btSaveExpert_Click_1(object sender, EventArgs e)
        {
            SaveToTxt();
            var select_item = cbExpertInfo.SelectedIndex;
            LoadExperts();
            if (select_item > -1)
            {
                cbExpertInfo.SelectedIndexChanged -= cbExpertInfo_SelectedIndexChanged;
                cbExpertInfo.SelectedIndex = select_item;
                cbExpertInfo.SelectedIndexChanged += cbExpertInfo_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Only the in-memory flag changes here; it reaches the ini file when the expert is saved.
        /// </summary>
        private void cbUseExpert_CheckStateChanged(object sender, EventArgs e)
        {
            bUseExpert = cbUseExpert.CheckState == CheckState.Checked;
        }

        /// <summary>
        /// Loads the chosen expert's copy of the ini file from the journal folder into the name and
        /// login fields. It then saves it as the main ini, so that expert is current at the next
        /// start.
        /// </summary>
        private void cbExpertInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadResultTxt iniFile = null;
            try
            {
                iniFile = new ReadResultTxt(JournalFileName + "\\" + cbExpertInfo.Text + "\\" + IniFileName, false);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Не удалось прочитать файл настроек");
                return;
            }
            LoadExpertFromTxt(iniFile);
            btSaveExpert_Click_1(btSaveExpert, null);
        }

        /// <summary>
        /// Событие нажатия кнопки
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool ClickEventHandler(IHTMLEventObj e)
        {
            // Runs for every click on the page. A click on the element with id "button_submit"
            // while page three is shown attaches the save handler, so the next completed load is
            // checked for the saved card number. Returns true for every click.
            if (e != null && e.srcElement != null && e.srcElement.id != null && e.srcElement.id == "button_submit")
            {
                dynamic e1 = e.srcElement;
                string a1 = e1.getAttribute("className", 0);
                if (IsOpenPage(3, true))
                {
                    this.webBrowser.DocumentCompleted += this.webBrowser_SaveDataCompleted;
                }
            }
            return true;
        }

        /// <summary>
        /// DOM event source of the page the click handler is attached to, kept so it can be
        /// detached when the next page loads.
        /// </summary>
        private mshtml.HTMLDocumentEvents2_Event curr_html_Event = null;

        /// <summary>
        /// подключение обработчика нажатий к каждой загруженной странице
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Moves the click handler from the previous page's DOM to the newly loaded one, so
            // each page the site loads reports its clicks.
            if (curr_html_Event != null)
                curr_html_Event.onclick -= ClickEventHandler;
            curr_html_Event = webBrowser.Document.DomDocument as mshtml.HTMLDocumentEvents2_Event;
            if (curr_html_Event != null)
                curr_html_Event.onclick += ClickEventHandler;
        }

        /// <summary>
        /// обработка завершения загрузки страницы после заполнения третьей диагностической карты
        /// </summary>
        private void webBrowser_SaveDataCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // One-shot: it detaches itself before reading the saved-card page, so later page loads
            // do not repeat the check.
            this.webBrowser.DocumentCompleted -= this.webBrowser_SaveDataCompleted;
            checkFourthPage();
        }

        private void cbValues3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }

}
