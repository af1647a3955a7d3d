/*
 * A Windows Forms screen for electronic invoices, holding the grid, tab, menu and settings
 * controls plus lookup tables that turn web-service enum values into Turkish display text. On Load
 * it fills the custom-code grid from the database and, only if e-invoice settings come back
 * non-null, runs the rest of the setup: combo boxes, the draft grid, API and SMS data, the chart
 * and a queued panel refresh. It then disables menu items from the first row of the shared
 * permission table. Most of its data comes from the static VeriServisleri class, which Load and
 * gbAdresiSec both read. gbAdresiSec asks the server for labels only when no label is stored for
 * the EFatura integration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Invoice list shared across the form; it stays null until something assigns it, so any
        /// reader must check for null first.
        /// </summary>
        List<InvoiceType> _Invoices;
        /// <summary>
        /// The three scenario fields keep separate selections for the draft, outgoing and incoming
        /// lists; until they are assigned each holds the enum's zero value.
        /// </summary>
        SenaryoEnum eFaturaTaslakSenaryo;
        SenaryoEnum eFaturaGidenSenaryo;
        SenaryoEnum eFaturaGelenSenaryo;
        /// <summary>
        /// Starts false and is set true in Load only when eFaturaAyarBilgileriAl returns a non-null
        /// result, so it records whether e-invoice settings were found.
        /// </summary>
        bool eFaturaAktif = false;
        /// <summary>
        /// Set true near the start of Load and back to false as its last step, so it is true only
        /// while the form is loading.
        /// </summary>
        bool loaddayim = false;
        /// <summary>
        /// Created with the form, so it exists before any control is shown and lives as long as the
        /// form.
        /// </summary>
        ToolTip ttGBHatasi = new ToolTip();
        /// <summary>
        /// Maps each of 11 invoice states to its Turkish display label; using the indexer with a
        /// state not listed here throws KeyNotFoundException instead of returning a default.
        /// </summary>
        public Dictionary<InvoiceStatus, String> faturaDurum = new Dictionary<InvoiceStatus, String>()
        {
            {InvoiceStatus.Draft, "Taslak"},
            {InvoiceStatus.Canceled, "İptal Edildi"},
            {InvoiceStatus.Queued, "Kuyrukta"},
            {InvoiceStatus.Processing, "İşlemde"},
            {InvoiceStatus.SentToGib, "GİBe Gönderildi"},
            {InvoiceStatus.Approved, "Onaylandı"},
            {InvoiceStatus.WaitingForAprovement, "Onay Bekliyor"},
            {InvoiceStatus.Declined, "Reddedildi"},
            {InvoiceStatus.Return, "İade Edildi"},
            {InvoiceStatus.EArchivedCanceled, "e-Arşiv İptal"},
            {InvoiceStatus.Error, "Hata"}
        };

        /// <summary>
        /// Maps the 6 invoice types to their uppercase type codes, except the passenger type, which
        /// maps to a display label instead; unlisted types are not present, so lookups should use
        /// TryGetValue where that can happen.
        /// </summary>
        public Dictionary<InvoiceTypes, String> faturaTipi = new Dictionary<InvoiceTypes, String>()
        {
            {InvoiceTypes.BaseInvoice, "TEMELFATURA"},
            {InvoiceTypes.ComercialInvoice, "TICARIFATURA"},
            {InvoiceTypes.InvoiceWithPassanger,"E-Bilet"},
            {InvoiceTypes.eArchive,"EARSIV"},
            {InvoiceTypes.Export,"IHRACAT"},
            {InvoiceTypes.Hks,"HKS"}
        };

        /// <summary>
        /// Only two scenarios are mapped, e-archive and e-invoice, each to its display name.
        /// </summary>
        public Dictionary<InvoiceScenarioType, String> faturaSenaryo = new Dictionary<InvoiceScenarioType, String>()
        {
            {InvoiceScenarioType.eArchive,"E-Arşiv"},
            {InvoiceScenarioType.eInvoice,"E-Fatura"},
        };

        // taslaklar tıklandığında seçilen satırın indexi
        int taslakRowIndex = -1;
        /// <summary>
        /// Keyed by string, so each key can hold one inbox item; calling Add with a key that is
        /// already present throws, while the indexer overwrites the old entry.
        /// </summary>
        Dictionary<String, InboxInvoiceListItem> taglar = new Dictionary<String, InboxInvoiceListItem>();

        /// <summary>
        /// Public and created empty, so code outside this form can read or add to it for as long as
        /// the form lives.
        /// </summary>
        public List<string> SilinenIdler = new List<string>();

        // taslak içis global variables
        public string[] taslakGuid;

        /// <summary>
        /// Designer container for components that need disposal; it stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The controls from here on are created, named and laid out by InitializeComponent; each
        /// is null until the constructor has run it, and the public ones can be reached from other
        /// classes.
        /// </summary>
        private TabPage tpTaslaklar;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem firmaBilgileriToolStripMenuItem;
        private ToolStripMenuItem genelAyarlarToolStripMenuItem;
        private ToolStripMenuItem emailAyarlarıToolStripMenuItem;
        private TabPage tpGelenFaturalar;
        private TabPage tpMukellefListesi;
        private TabPage tpAyarlar;
        private TabControl tbcAyarlar;
        private TabPage tbcFirmaBilgileri;
        private TabPage tbcGenelAyarlar;
        private Button btnMukellefSorgula;
        private TextBox txtVKN;
        private Label label17;
        private Label lblMukellefKontrolu;
        private DataGridView dgvGelenFaturalar;
        private Button btnMukellefListele;
        private Label lblGelenFaturaSayisi;
        private GroupBox grpbGelenFaturaDetayliArama;
        private TextBox txtGelenGIBFaturaNo;
        private TextBox txtGelenAliciVKNTCKO;
        private TextBox txtGelenAliciUnvan;
        private TextBox txtGelenETTN;
        private Label label20;
        private Label label19;
        private Label label14;
        private Label label13;
        private Label lblETTN;
        private Label label26;
        private Label label23;
        private Button btnGelenAra;
        private ComboBox cbGelenFaturaTipi;
        private ComboBox cbGelenFaturaDurumu;
        private DateTimePicker dtpTaslaksonFaturaTarihi;
        private DateTimePicker dtpTaslakilkFaturaTarihi;
        private TextBox txtTaslakGIBFaturaNo;
        private TextBox txtTaslakAliciVKNTCKO;
        private TextBox txtTaslakAliciUnvan;
        private TextBox txtTaslakETTN;
        private Label label40;
        private Label label45;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label lblTaslakFaturaSayisi;
        private DataGridView dgvTaslaklar;
        private DataGridView dgvMükellefListesi;
        private GroupBox groupBox2;
        private Label label51;
        private Label label12;
        private Label label11;
        private Label label55;
        private Label lblGelenFaturaListesi;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        public TextBox txtGondericiBinaNo;
        public TextBox txtGondericiKapiNo;
        public TextBox txtGondericiCaddeSokak;
        public TextBox txtGondericiUnvan;
        public TextBox txtGondericiVergiDairesi;
        public TextBox txtGondericiUlke;
        public TextBox txtGondericiIl;
        public TextBox txtGondericiIlce;
        public TextBox txtGondericiVkn;
        public GroupBox grbGondericiBilgileri;
        private ContextMenuStrip cmsDgvGidenSagTik;
        private ContextMenuStrip cmsDgvGelenSagTik;
        private ContextMenuStrip cmsDgvTaslakSagTik;
        private CheckBox chbkIsNew;
        public TextBox txtEfaturaSifre;
        public TextBox txtEfaturaKullanıcı;
        public TextBox txtEfaturaServisURL;
        private DateTimePicker dtpGelensonFaturaTarihi;
        private DateTimePicker dtpGelenilkFaturaTarihi;
        private Label label15;
        private TextBox textBox1;
        private Label lblTaslakOnayla;
        private ProgressBar pbTaslak;
        private BackgroundWorker bwTaslak;
        private Button btnEfaturaFirmaBilgileriKaydet;
        private Button btnEfaturaKullaniciAyarlariKaydet;
        private Label label5;
        private Label lblGondericiMail;
        public TextBox txtGondericiTelefon;
        public TextBox txtGondericiMail;
        private TabPage tpAnaSayfa;
        private Panel panel4;
        private Panel panel3;
        private Label label25;
        private Label label18;
        private Panel panel2;
        private Label label24;
        private Panel panel1;
        private Label label22;
        private Label label3;
        private Chart chartAnaSayfaEfatura;
        private TableLayoutPanel tblPanelAnaSayfa;
        private ComboBox cbTaslakSenaryaTuru;
        private Label label44;
        private ComboBox cbTaslakFaturaTipi;
        private Label label42;
        private ComboBox cbTaslakFaturaDurumu;
        private Label label41;
        private Button btnTaslakAra;
        private Button btnGelenOnayBekleyen;
        private Button btnGidenOnayBekleyen;
        private TableLayoutPanel tblPanelGelenGoruntulenmeyen;
        private Label lblAnaGelenGoruntulenmeyen;
        private TableLayoutPanel tblPanelGelenOnayBekleyen;
        private Label lblAnaGelenOnayBekleyen;
        private Label label32;
        private TableLayoutPanel tblPanelGidenOnayBekleyen;
        private Label lblAnaGidenOnayBekleyen;
        private TableLayoutPanel tblPanelGidenHatayaDusen;
        private Label lblAnaGidenHatayaDusen;
        private Label label27;
        private Label label21;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pctbTaslak;
        private PictureBox pctbGelen;
        private GroupBox groupBox3;
        private TabPage tpGidenFaturalar;
        private PictureBox pctbGiden;
        private Label lblGidenMail;
        private ProgressBar pbGiden;
        private Label lblGidenFaturaListesi;
        private GroupBox grpbGidenFaturaDetayliArama;
        private DateTimePicker dtpGidensonFaturaTarihi;
        private DateTimePicker dtpGidenilkFaturaTarihi;
        private ComboBox cbGidenSenaryaTuru;
        private ComboBox cbGidenFaturaTipi;
        private ComboBox cbGidenFaturaDurumu;
        private Button btnGidenAra;
        private TextBox txtGidenGIBFaturaNo;
        private TextBox txtGidenAliciVKNTCKO;
        private TextBox txtGidenAliciUnvan;
        private TextBox txtGidenETTN;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label33;
        private Label label34;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label lblGidenFaturaSayisi;
        private DataGridView dgvGidenFaturalar;
        private ProgressBar pbGelen;
        public TextBox txtGondericiTicaretSicilNo;
        public TextBox txtGondericiMersisNo;
        private Label label28;
        private Label label10;
        private CheckBox chbkPortalAra;
        public TabControl tbcEfatura;
        public TextBox txtGondericiAdSoyad;
        private Label label35;
        private TabPage tabPage1;
        private Button btnSmsBilgileriKaydet;
        private RichTextBox rtxtSmsLink;
        private ComboBox cmbSmsBaslik;
        private Label label63;
        private Label label50;
        private Button btnSmsBaslikDoldur;
        private TextBox txtSmsKullaniciSifre;
        private Label label46;
        private TextBox txtSmsKullaniciAdi;
        private Label label43;
        private TextBox txtSmsKullaniciNo;
        private Label label39;
        private Label label64;
        private CheckBox cbGelenEfaturaStokIsle;
        private Label label65;
        private GroupBox groupBox4;
        private Label label68;
        private Label label67;
        private Label label66;
        private ComboBox cbApiTur;
        private TextBox txtApiSifre;
        private TextBox txtApiKullanici;
        private GroupBox gbBaslikAyar;
        private ComboBox cbGBEtiketleri;
        private Label label72;
        private Button btnGBGuncelle;
        private Button btnEFaturaAyarlari;
        private PictureBox pbHata;
        private Label label73;
        public TextBox txtGondericiWebSite;
        private TabPage tabPage2;
        public DataGridView dgvOzelKodlar;
        private Button btnOzelKodKaydet;
        private DataGridViewTextBoxColumn id;
        private DataGridViewComboBoxColumn kod;
        private DataGridViewTextBoxColumn deger;
        private DataGridViewImageColumn btnSatirSil;
        public TextBox txtMustahsilServisURL;
        private Label label74;
        private Panel pnlSeriAyarlari;
        private Label label69;
        private TextBox txtEArsivSeri;
        private TextBox txtEFaturaSeri;
        private Label label70;
        private Label label71;
        private GroupBox groupBox5;
        private CheckBox cbTopluMailGonder;
        private Label label75;
        private RichTextBox richTextBox1;
        public Button btnTaslakXmlIndir;
        public Button btnTaslakSil;
        public Button btnTaslakFaturalandir;
        public Button btnTaslakDuzenle;
        public Button btnTaslakYazdir;
        public Button btnTaslakPDFIndir;
        public Button btnTaslakFaturaOlustur;
        public Button btnTaslakRapor;
        public Button btnTaslakExceleAktar;
        public Button btnGelenOkunduIsaretle;
        public Button btnGelenYazdir;
        public Button btnGelenReddet;
        public Button btnGelenOnayla;
        public Button btnGelenPDFIndir;
        public Button btnGelenLogKayitlari;
        public Button btnGelenXmlIndir;
        public Button btnGelenRapor;
        public Button btnGelenExceleAktar;
        public Button btnGelenFaturaIceriKaydet;
        public Button btnGidenFaturaDurumKontrol;
        public Button btnGidenIptalEt;
        public Button btnGidenXmlIndir;
        public Button btnGidenTekrarGonder;
        public Button btnGidenEmailGonder;
        public Button btnGidenYazdir;
        public Button btnGidenPDFIndir;
        public Button btnGidenLogKayitlari;
        public Button btnGidenRapor;
        public Button btnGidenExceleAktar;
        public Button btnGidenSmsGonder;
        public ContextMenuStrip cmsGidenTekrarGonder;
        public ToolStripMenuItem aynıIDİleTaslakaKoplamaToolStripMenuItem;
        public ToolStripMenuItem yeniIDİleTaslakaKopyalamaToolStripMenuItem;
        public ToolStripMenuItem tekrarGönderToolStripMenuItem;
        public ToolStripMenuItem logKayıtlarıToolStripMenuItem;
        public ToolStripMenuItem pdfİndirToolStripMenuItem;
        public ToolStripMenuItem yazdırToolStripMenuItem;
        public ToolStripMenuItem emailGönderToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem2;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem;
        public ToolStripMenuItem logKayıtlarıToolStripMenuItem1;
        public ToolStripMenuItem pdfİndirToolStripMenuItem1;
        public ToolStripMenuItem onaylaToolStripMenuItem;
        public ToolStripMenuItem reddetToolStripMenuItem;
        public ToolStripMenuItem yazdırToolStripMenuItem1;
        public ToolStripMenuItem okunduİşaretleToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem1;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem1;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem1;
        public ToolStripMenuItem faturalandırToolStripMenuItem;
        public ToolStripMenuItem düzenleToolStripMenuItem;
        public ToolStripMenuItem silToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem;
        public ToolStripMenuItem pDFİndirToolStripMenuItem2;
        public ToolStripMenuItem yazdırToolStripMenuItem2;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem2;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem2;
        public ToolStripMenuItem onayBekleyenlerToolStripMenuItem;
        public ToolStripMenuItem faturaListesiToolStripMenuItem;
        public ToolStripMenuItem onayBekliyorToolStripMenuItem;
        public ToolStripMenuItem faturaListesiToolStripMenuItem1;
        public ToolStripMenuItem onayBekleyenlerToolStripMenuItem1;
        public ToolStripMenuItem tASLAKLArToolStripMenuItem;
        public ToolStripMenuItem gİDENFATURALARToolStripMenuItem;
        public ToolStripMenuItem gELENFATURALARToolStripMenuItem;
        public ToolStripMenuItem mÜKELLEFLİSTESİToolStripMenuItem;
        public ToolStripMenuItem aYARLARToolStripMenuItem;
        public ToolStripMenuItem aNASAYFAToolStripMenuItem;
        private Label label1;
        private Button btnApiKullaniciAyarlariKaydet;
        private ComboBox cbEntegrator;
        private Label label2;
        private Label label6;
        private Label label4;
        private Label label7;
        private Label label77;
        private Label label76;
        private Label label16;
        private Label label8;
        private Label label9;
        private Label label80;
        private Label label79;
        private Label label78;
        private Label label82;
        private Label label81;
        private Label label84;
        private Label label83;
        private Label label87;
        private Label label86;
        private Label label85;
        private Label label89;
        private Label label88;
        private Label label92;
        private Label label91;
        private Label label90;
        private Label label96;
        private Label label95;
        private Label label94;
        private Label label93;
        private Label label99;
        private Label label98;
        private Label label97;
        private Label label116;
        private Label label114;
        private Label label113;
        private Label label112;
        private Label label111;
        private Label label110;
        private Label label109;
        private Label label108;
        private Label label107;
        private Label label106;
        private Label label105;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label101;
        private Label label100;
        private CheckBox chkHepsiniSec;
        private CheckBox chkGelenHepsiniSec;
        private CheckBox chkGidenHepsiniSec;

        /// <summary>
        /// The form is built in two stages: the constructor only creates the controls, and all data
        /// loading waits for the Load event, which fires when the form is first shown.
        /// </summary>
        public EFaturafrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs in a fixed order: combo defaults, the custom-code grid, the e-invoice setup
        /// (only if settings exist), then permission checks, which run whether or not settings were
        /// found.
        /// </summary>
        private void EFaturafrm_Load(object sender, EventArgs e)
        {

            // Both combo boxes start on their first entry; setting SelectedIndex to 0 throws
            // ArgumentOutOfRangeException if a combo has no items, so the designer must supply at
            // least one.
            cbEntegrator.SelectedIndex = 0;
            cbApiTur.SelectedIndex = 0;

            // The query result is taken as a DataSet and only its first table is read; with
            // "select *" the table's column order is whatever the database returns.
            var d = VeriServisleri.goster("select * from firma_kodlar",false);
            var tb = d.Tables[0];

            // Each database row is copied as a whole; an empty table leaves the grid with no rows
            // and raises no error.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // ItemArray values fill the grid's cells by position, so the order of the
                // firma_kodlar columns must match the order of dgvOzelKodlar's columns (id, kod,
                // deger, …) or values land in the wrong cells.
                dgvOzelKodlar.Rows.Add(tb.Rows[i].ItemArray);       
            }


            // Raised only after the custom-code grid is filled, so it covers the settings, grid
            // and permission steps below.
            loaddayim = true;
            // The SMS button is made visible only when the stored sender tax number exactly equals
            // this fixed string; for any other value it keeps its designer visibility.
            if (VeriServisleri.FirmaBilgileri.gondericiVkn == "1750412634")
            {
                btnGidenSmsGonder.Visible = true;
            }

            // Selects the tab page at zero-based index 5, i.e. the sixth page of tbcEfatura; this
            // happens before any data is loaded into the grids.
            tbcEfatura.SelectedIndex = 5;
            // Runs before the settings check below, whether or not e-invoice settings exist.
            firmaBilgileriAl();
            
            // Everything inside this block depends on e-invoice settings; a null result skips the
            // grids, API data, SMS data, chart and panel refresh, and eFaturaAktif stays false.
            if (eFaturaAyarBilgileriAl()!=null)
            {
                eFaturaAktif = true;
                // Cross-thread checks are turned off here.
                CheckForIllegalCrossThreadCalls = false;
                // Combo selections are set before the draft grid is refreshed on the following
                // lines.
                comboboxSelectedIndexDuzenle();
                DgvTaslakGuncelle("");
                // Called right after the draft grid refresh, so it acts on whatever rows that
                // refresh left in dgvTaslaklar.
                DgvTaslakHucreDuzenle();
                // Called before the apitur check below reads VeriServisleri.ApiBilgileri, so that
                // check sees the values present after this call.
                elnovanApiBilgileriAl();

                // An exact, case-sensitive string match; any other API type keeps both combos on
                // index 0 and the label combo in its designer style.
                if (VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
                {
                    // For this API type the "copy to draft with a new ID" menu entry is turned
                    // off, while the same-ID copy entry stays as it was.
                    yeniIDİleTaslakaKopyalamaToolStripMenuItem.Enabled = false;
                    // Selecting index 1 needs at least two items in each combo, or SelectedIndex
                    // throws ArgumentOutOfRangeException.
                    cbEntegrator.SelectedIndex = 1;
                    cbApiTur.SelectedIndex = 1;
                    // DropDown style lets the user type a label that is not in the list, whereas
                    // DropDownList would allow only the listed items.
                    cbGBEtiketleri.DropDownStyle = ComboBoxStyle.DropDown;
                }

                // Called after the API branch, so it runs whichever API type is stored.
                smsBilgileriAl();

                // Fill mode stretches the columns to the grid's width, which suits a grid with few
                // columns and no horizontal scrolling.
                dgvGidenFaturalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvGelenFaturalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Drawn while Load is still running, so the chart is ready when the form first
                // appears.
                chartAnaSayfa();

                // The incoming/outgoing summary panels are filled on the UI thread after Load
                // returns, so the form can finish loading without waiting on them. It is queued
                // after the chart has been drawn.
                BeginInvoke(new System.Threading.ThreadStart(tblPanelleriGuncelleGelenGiden));
                

                
            }

            // Permission checks read only row 0 of the first permission table; if that table has
            // no rows, Rows[0] throws IndexOutOfRangeException and Load stops here. The
            // incoming-invoices menu is gated by the efatura_btnGelenOnayla column.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenOnayla"].ToString()=="False")
            {
                gELENFATURALARToolStripMenuItem.Enabled = false;
            }
            // Disabling a top-level menu item also blocks the user from opening its submenu items,
            // whatever their own Enabled values.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_tASLAKLArToolStripMenuItem"].ToString() == "False")
            {
                tASLAKLArToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem"].ToString() == "False")
            {
                onayBekleyenlerToolStripMenuItem.Enabled = false;
            }

            // This column and the one that follows it use names that differ only by a trailing
            // "1", and each controls its own menu item; both items are checked separately.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem"].ToString() == "False")
            {
                faturaListesiToolStripMenuItem.Enabled = false;
            }

            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekliyorToolStripMenuItem"].ToString() == "False")
            {
                onayBekliyorToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem1"].ToString() == "False")
            {
                onayBekleyenlerToolStripMenuItem1.Enabled = false;
            }

            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem1"].ToString() == "False")
            {
                faturaListesiToolStripMenuItem1.Enabled = false;
            }
            // The column name is spelled with plain ASCII letters while the menu field uses
            // Turkish characters; the match is on the column string exactly as written here.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_muKELLEFLiSTESiToolStripMenuItem"].ToString() == "False")
            {
                mÜKELLEFLİSTESİToolStripMenuItem.Enabled = false;
            }
            // The settings menu is checked last, after all data loading, so settings already
            // loaded stay loaded even when the user cannot open the settings menu.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_aYARLARToolStripMenuItem"].ToString() == "False")
            {
                aYARLARToolStripMenuItem.Enabled = false;
            }
            // Reached only when every step above completes; an exception earlier in Load leaves
            // the flag set to true.
            loaddayim = false;
        }

        /// <summary>
        /// Takes a tax number and only passes it on; it returns nothing, so callers cannot tell
        /// whether a server refresh ran.
        /// </summary>
        public void gbAdresiSec(String vergino)
        {
            // Any exception here is caught below, including KeyNotFoundException when the
            // dictionary has no EFatura entry and NullReferenceException when the stored label is
            // null.
            try
            {
                // A server refresh happens only when the stored label has length zero; if a label
                // is already stored, the method does nothing, so a new tax number will not replace
                // it.
                if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].SeciliGBEtiketi.Length == 0)
                {
                    // Errors thrown during the server refresh are caught by the same handler, so a
                    // failed refresh does not reach the caller.
                    gbAdresiSunucudanYenile(vergino);
                }
            }
            catch (Exception ex)
            {
                // The error is written only to the console, so in a windowed app the user sees
                // nothing and the form keeps working with its current label.
                Console.WriteLine(ex.ToString());
            }
        }

        
    }
}
