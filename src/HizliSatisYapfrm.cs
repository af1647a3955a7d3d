/*
 * Runs a quick-sale Windows Forms screen and holds the state of one sale: running totals, invoice
 * and payment fields, print settings, one Verifone_MX915 instance and a list of payments to send.
 * When the window is resized, the grid and payment-button fonts and three splitters are adjusted
 * to the new width and height, and the barcode box gets focus back. Quick-product buttons are
 * changed in two ways: through a settings dialog, after which ButonlariAyarla reloads them, or
 * through a right-click delete. The delete removes the button's row for the user's branch and
 * resets the button and its paired price label. SQL text is built by concatenation, with every
 * embedded value first passed through SqlMetni.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FastReport;
using System.Net.Sockets;
using System.Diagnostics;
using System.ServiceModel.Configuration;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using Csharp_Elnovan_Muhasebe.Verifone;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Points at the barcode box once the constructor has run; it is public, so other code can
        /// read it or point it at a different TextBox.
        /// </summary>
        public TextBox seciliTextbox;
        /// <summary>
        /// Static, so one limit and one action are shared by every instance of this form and can be
        /// read without an instance; both start empty.
        /// </summary>
        public static string satisRiskLimiti = "", satisRiskIslemi = "";
        bool KlavyeAktifMi = false;
        /// <summary>
        /// Created but not started, so it reads zero elapsed time until something calls Start on
        /// it.
        /// </summary>
        Stopwatch IslemBittiMi = new Stopwatch();
        private Thread dgvurnekleTH;
        private DateTime timeStamp;

        /// <summary>
        /// Looked up by name while the form is being constructed; the OpenForms indexer returns
        /// null for a name that is not open, and casting null succeeds, so this field is null if no
        /// "AnaForm" exists yet.
        /// </summary>
        AnaForm frmAna = (AnaForm)Application.OpenForms["AnaForm"];
        /// <summary>
        /// Each instance of this form builds its own device object, and payments collected for it
        /// go into the list below.
        /// </summary>
        Csharp_Elnovan_Muhasebe.Verifone.Verifone_MX915 vrfn = new Csharp_Elnovan_Muhasebe.Verifone.Verifone_MX915();
        List<Verifone.OdemeKayit> listeGonderilecekOdemeler = new List<Verifone.OdemeKayit>();
        double ayarBeklemeSuresi = 0;

        /// <summary>
        /// Must be set to one of the quick-product buttons before the delete menu item runs,
        /// because that handler reads and rewrites its Text, Name, Tag and Image.
        /// </summary>
        public Button SagTikButton;

        internal IndikatorCozumleyici.Cozumleyici icozumle;
        bool AyniStokAyniSatirEkleHizli = false;
        bool lisansli = false;
        bool temTeraziBaglanti = false;
        double maliyet;

        private string BilgiFisiYaziciAdi;
        private int BilgiFisiYaziciSayisi;
        private bool BilgiFisiCiktiAl;
        private string FaturaYaziciAdi;
        private int FaturaYaziciSayisi;
        private bool FaturaCiktiAl;
        private string MakbuzYaziciAdi;
        private int MakbuzYaziciSayisi;
        private bool MakbuzCiktiAl;
        public string faturaTuru = "SATIŞ FATURASI";
        string barkodVar = "hayır";
        bool PaketGrupGeliyorsa = false;
        double barkodMiktar = 0;
        int rowIndex = -1;
        int i = -1, ix = 0;
        string durumTem = "";
        bool temTeraziOkuma = false;
        double KdvTopla = 0, toplamiTopla = 0, OtvTopla = 0, TevkifatTopla = 0, İskontoTopla = 0, geneltoplamiTopla = 0;
        double anaToplam = 0;
        public string gelenId = string.Empty;

        bool IslemIptalMi = false;
        int fisno = 1;
        string yaziIle = "";
        int faturaId = 0;
        int cariIslID = 0;
        string OdemeSekli = "Nakit";
        int banka_id = 0;
        int kasa_id = 0;
        string banka_adi = "";
        string faturaNo = "1";
        int depoId = 1;
        int cariId = 0;
        string faturaurunadmiktaraciklamacariisl = "";
        /// <summary>
        /// Same lookup as frmAna; when the form is open, both fields refer to the same instance.
        /// </summary>
        AnaForm frm = (AnaForm)Application.OpenForms["AnaForm"];
        public bool satisYapabilirMi = false;
        /// <summary>
        /// Null as declared; it is only filled if InitializeComponent creates components.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Controls created by InitializeComponent. Each btnHizliN button has a label named
        /// lblbtnHizliN, and the delete handler finds the label by adding the "lbl" prefix to the
        /// button's name, so renaming either side breaks that lookup.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ürünİsmiToolStripMenuItem;
        public ImageList imgHizliList;
        private ToolStripMenuItem ürünüSilToolStripMenuItem;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private Button btnTekCekimOdeme;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnVeresiyeAcikOdeme;
        private ImageList imgLOdemeButonlar;
        private SplitContainer splitContainer5;
        private TabPage tabHizli1;
        private Button btnHizli28;
        private Button btnHizli19;
        private Button btnHizli25;
        private Button btnHizli15;
        private Button btnHizli22;
        private Button btnHizli11;
        private Button btnHizli7;
        private Button btnHizli3;
        private Button btnHizli27;
        private Button btnHizli18;
        private Button btnHizli26;
        private Button btnHizli17;
        private Button btnHizli24;
        private Button btnHizli14;
        private Button btnHizli23;
        private Button btnHizli13;
        private Button btnHizli21;
        private Button btnHizli10;
        private Button btnHizli20;
        private Button btnHizli9;
        private Button btnHizli6;
        private Button btnHizli5;
        private Button btnHizli2;
        private Button btnHizli1;
        private TabPage tabHizli2;
        private Button btnHizli52;
        private Button btnHizli43;
        private Button btnHizli49;
        private Button btnHizli40;
        private Button btnHizli46;
        private Button btnHizli37;
        private Button btnHizli34;
        private Button btnHizli31;
        private Button btnHizli51;
        private Button btnHizli42;
        private Button btnHizli50;
        private Button btnHizli41;
        private Button btnHizli48;
        private Button btnHizli39;
        private Button btnHizli47;
        private Button btnHizli38;
        private Button btnHizli45;
        private Button btnHizli36;
        private Button btnHizli44;
        private Button btnHizli35;
        private Button btnHizli33;
        private Button btnHizli32;
        private Button btnHizli30;
        private Button btnHizli29;
        private TabPage tabHizli3;
        private Button btnHizli76;
        private Button btnHizli67;
        private Button btnHizli73;
        private Button btnHizli64;
        private Button btnHizli70;
        private Button btnHizli61;
        private Button btnHizli58;
        private Button btnHizli55;
        private Button btnHizli75;
        private Button btnHizli66;
        private Button btnHizli74;
        private Button btnHizli65;
        private Button btnHizli72;
        private Button btnHizli63;
        private Button btnHizli71;
        private Button btnHizli62;
        private Button btnHizli69;
        private Button btnHizli60;
        private Button btnHizli68;
        private Button btnHizli59;
        private Button btnHizli57;
        private Button btnHizli56;
        private Button btnHizli54;
        private Button btnHizli53;
        private TabPage tabHizli4;
        private Button btnHizli100;
        private Button btnHizli91;
        private Button btnHizli97;
        private Button btnHizli88;
        private Button btnHizli94;
        private Button btnHizli85;
        private Button btnHizli82;
        private Button btnHizli79;
        private Button btnHizli99;
        private Button btnHizli90;
        private Button btnHizli98;
        private Button btnHizli89;
        private Button btnHizli96;
        private Button btnHizli87;
        private Button btnHizli95;
        private Button btnHizli86;
        private Button btnHizli93;
        private Button btnHizli84;
        private Button btnHizli92;
        private Button btnHizli83;
        private Button btnHizli81;
        private Button btnHizli80;
        private Button btnHizli78;
        private Button btnHizli77;
        private TabPage tabHizli5;
        private Button btnHizli124;
        private Button btnHizli115;
        private Button btnHizli121;
        private Button btnHizli112;
        private Button btnHizli118;
        private Button btnHizli109;
        private Button btnHizli106;
        private Button btnHizli103;
        private Button btnHizli123;
        private Button btnHizli114;
        private Button btnHizli122;
        private Button btnHizli113;
        private Button btnHizli120;
        private Button btnHizli111;
        private Button btnHizli119;
        private Button btnHizli110;
        private Button btnHizli117;
        private Button btnHizli108;
        private Button btnHizli116;
        private Button btnHizli107;
        private Button btnHizli105;
        private Button btnHizli104;
        private Button btnHizli102;
        private Button btnHizli101;
        private ImageList ımageLPara;
        private Label lblbtnHizli1;
        private Label lblbtnHizli28;
        private Label lblbtnHizli27;
        private Label lblbtnHizli26;
        private Label lblbtnHizli25;
        private Label lblbtnHizli24;
        private Label lblbtnHizli23;
        private Label lblbtnHizli22;
        private Label lblbtnHizli21;
        private Label lblbtnHizli20;
        private Label lblbtnHizli19;
        private Label lblbtnHizli18;
        private Label lblbtnHizli17;
        private Label lblbtnHizli15;
        private Label lblbtnHizli14;
        private Label lblbtnHizli13;
        private Label lblbtnHizli11;
        private Label lblbtnHizli10;
        private Label lblbtnHizli9;
        private Label lblbtnHizli7;
        private Label lblbtnHizli6;
        private Label lblbtnHizli5;
        private Label lblbtnHizli3;
        private Label lblbtnHizli2;
        private Label lblbtnHizli46;
        private Label lblbtnHizli45;
        private Label lblbtnHizli43;
        private Label lblbtnHizli42;
        private Label lblbtnHizli41;
        private Label lblbtnHizli40;
        private Label lblbtnHizli39;
        private Label lblbtnHizli38;
        private Label lblbtnHizli37;
        private Label lblbtnHizli36;
        private Label lblbtnHizli35;
        private Label lblbtnHizli34;
        private Label lblbtnHizli33;
        private Label lblbtnHizli32;
        private Label lblbtnHizli31;
        private Label lblbtnHizli30;
        private Label lblbtnHizli29;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label lblbtnHizli70;
        private Label lblbtnHizli69;
        private Label lblbtnHizli67;
        private Label lblbtnHizli66;
        private Label lblbtnHizli65;
        private Label lblbtnHizli64;
        private Label lblbtnHizli63;
        private Label lblbtnHizli62;
        private Label lblbtnHizli61;
        private Label lblbtnHizli60;
        private Label lblbtnHizli59;
        private Label lblbtnHizli58;
        private Label lblbtnHizli57;
        private Label lblbtnHizli56;
        private Label lblbtnHizli55;
        private Label lblbtnHizli54;
        private Label lblbtnHizli53;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label lblbtnHizli94;
        private Label lblbtnHizli93;
        private Label lblbtnHizli91;
        private Label lblbtnHizli90;
        private Label lblbtnHizli89;
        private Label lblbtnHizli88;
        private Label lblbtnHizli87;
        private Label lblbtnHizli86;
        private Label lblbtnHizli85;
        private Label lblbtnHizli84;
        private Label lblbtnHizli83;
        private Label lblbtnHizli82;
        private Label lblbtnHizli81;
        private Label lblbtnHizli80;
        private Label lblbtnHizli79;
        private Label lblbtnHizli78;
        private Label lblbtnHizli77;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label lblbtnHizli118;
        private Label lblbtnHizli117;
        private Label lblbtnHizli115;
        private Label lblbtnHizli114;
        private Label lblbtnHizli113;
        private Label lblbtnHizli112;
        private Label lblbtnHizli111;
        private Label lblbtnHizli110;
        private Label lblbtnHizli109;
        private Label lblbtnHizli108;
        private Label lblbtnHizli107;
        private Label lblbtnHizli106;
        private Label lblbtnHizli105;
        private Label lblbtnHizli104;
        private Label lblbtnHizli103;
        private Label lblbtnHizli102;
        private Label lblbtnHizli101;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label lblbtnHizli52;
        private Label lblbtnHizli51;
        private Label lblbtnHizli50;
        private Label lblbtnHizli49;
        private Label lblbtnHizli48;
        private Label lblbtnHizli47;
        private Label lblbtnHizli44;
        private Label lblbtnHizli76;
        private Label lblbtnHizli75;
        private Label lblbtnHizli74;
        private Label lblbtnHizli73;
        private Label lblbtnHizli72;
        private Label lblbtnHizli71;
        private Label lblbtnHizli68;
        private Label lblbtnHizli100;
        private Label lblbtnHizli99;
        private Label lblbtnHizli98;
        private Label lblbtnHizli97;
        private Label lblbtnHizli96;
        private Label lblbtnHizli95;
        private Label lblbtnHizli92;
        private Label lblbtnHizli124;
        private Label lblbtnHizli123;
        private Label lblbtnHizli122;
        private Label lblbtnHizli121;
        private Label lblbtnHizli120;
        private Label lblbtnHizli119;
        private Label lblbtnHizli116;
        public TabControl tabHizli;
        private ToolTip toolTip1;
        private TextBox txtTaksitTutar;
        private Label txtTaksitLbl;
        private Button btnTaksitdeme;
        private Panel pnlVerifoneTaksit;
        private Button btnTaksitliCekimOdeme;
        private Button btnCokluOdeme;
        private DataGridView dgvSatisUrun;
        public PictureBox btnHızlıSatisdgvSatisUrun;
        private TabControl tabControl1;
        private TabPage tpTopluIskonto;
        private GroupBox groupBox6;
        private Label label31;
        private ComboBox cbIskontoHangiToplamdan;
        private ComboBox cbStokGrup;
        private RadioButton rdbTumUrunlereIskontoYap;
        private RadioButton rdbIskontoYapilmayanlara;
        private Button btnIskontoYap;
        private TextBox txtIskontoOran;
        private System.Windows.Forms.Timer tmrKuyrukSuresi;
        private KullaniciKontrolKütüphane.GroupBoxBLS gbxMusteriBilgileri;
        public Button btnCariSec;
        public Label lblUnvan;
        public TextBox txtUnvan;
        private PictureBox pictureBox1;
        public Label label7;
        public TextBox txtBarkod;
        private Button btnStokBul;
        private CheckBox chkBilgiFisiYazdir;
        private Button btnYeniSayfa;
        private Button btnSatisTemizle;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnUrunMiktarDegistir;
        private Button btnUrunDuzenle;
        private Button btnUrunSil;
        private Panel panel2;
        private Button btnArttir;
        private TextBox txtMiktar;
        private Button btnAzalt;
        private KullaniciKontrolKütüphane.GroupBoxBLS grbOdemeHesaplama;
        private Panel panel1;
        private Button btnParaSil;
        private TextBox lblVerilenTutar;
        private Label lblVerilenPara;
        private Panel panel4;
        private Label lblVTutar;
        private Label lblTTutar;
        private Label lblPUstu;
        private Label lblParaUstu;
        private Panel panel3;
        private Button btnVPara5;
        private Button btnVPara200;
        private Button btnVPara100;
        private Button btnVPara50;
        private Button btnVPara20;
        private Button btnVPara10;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnC;
        private Button btnYildiz;
        private Button btnSilGeri;
        private Button btnVirgul;
        private Button btn0;
        private Button btn7;
        private Button btn8;
        private Button btn9;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btnEnter;
        private Button btnNakitOdeme;
        private TabPage tpGenelToplam;
        private Panel pnlSatisToplam;
        private Label label4;
        private Label label1;
        private Label label3;
        private Label label2;
        private TextBox txtGenelToplamDolar;
        private TextBox txtGenelToplamEuro;
        private KullaniciKontrolKütüphane.GroupBoxBLS groupBoxBLS1;
        public TextBox txtFaturaNo;
        private Button btnFaturaNoVer;
        public TextBox txtGenelToplamTL;

        public HizliSatisYapfrm()
        {
            // This has to run first, because txtBarkod only exists after the designer code has
            // created it; otherwise seciliTextbox would be set to null.
            InitializeComponent();
            this.seciliTextbox = txtBarkod;
        }

        /// <summary>
        /// Picks the grid font size from the window width, applies the same bold 10-point font to
        /// all six payment buttons, moves the splitters, then reruns the three total handlers and
        /// returns focus to the barcode box.
        /// </summary>
        private void HizliSatisYapfrm_SizeChanged(object sender, EventArgs e)
        {

            // The bands are exact as written: 1011 or less gives 8 pt, 1092 to 1499 gives 12, 1502
            // to 1899 gives 15 and 1902 or more gives 18. A width that meets none of these
            // conditions leaves the fonts as they were.
            if (this.Size.Width <= 1011)
            {
                dgvSatisUrun.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8f);
                dgvSatisUrun.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8f);
                dgvSatisUrun.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8f);
                // A single Font object is shared by all six buttons, so each resize allocates one
                // button font rather than six.
                var cntrlFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                btnNakitOdeme.Font = cntrlFont;
                btnTekCekimOdeme.Font = cntrlFont;
                btnCokluOdeme.Font = cntrlFont;
                btnVeresiyeAcikOdeme.Font = cntrlFont;
                btnTaksitdeme.Font = cntrlFont;
                btnTaksitliCekimOdeme.Font = cntrlFont;
            }
            else if (this.Size.Width > 1091 && this.Size.Width < 1500)
            {
                dgvSatisUrun.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f);
                dgvSatisUrun.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f);
                dgvSatisUrun.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f);
                var cntrlFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                btnNakitOdeme.Font = cntrlFont;
                btnTekCekimOdeme.Font = cntrlFont;
                btnCokluOdeme.Font = cntrlFont;
                btnVeresiyeAcikOdeme.Font = cntrlFont;
                btnTaksitdeme.Font = cntrlFont;
                btnTaksitliCekimOdeme.Font = cntrlFont;
            }
            else if (this.Size.Width > 1501 && this.Size.Width < 1900)
            {
                dgvSatisUrun.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15f);
                dgvSatisUrun.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15f);
                dgvSatisUrun.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15f);
                var cntrlFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                btnNakitOdeme.Font = cntrlFont;
                btnTekCekimOdeme.Font = cntrlFont;
                btnCokluOdeme.Font = cntrlFont;
                btnVeresiyeAcikOdeme.Font = cntrlFont;
                btnTaksitdeme.Font = cntrlFont;
                btnTaksitliCekimOdeme.Font = cntrlFont;
            }
            else if (this.Size.Width > 1901)
            {
                dgvSatisUrun.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 18f);
                dgvSatisUrun.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 18f);
                dgvSatisUrun.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 18f);
                var cntrlFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                btnNakitOdeme.Font = cntrlFont;
                btnTekCekimOdeme.Font = cntrlFont;
                btnCokluOdeme.Font = cntrlFont;
                btnVeresiyeAcikOdeme.Font = cntrlFont;
                btnTaksitdeme.Font = cntrlFont;
                btnTaksitliCekimOdeme.Font = cntrlFont;
            }

            // The guard keeps the distance at 2 or more. For example, a width of 1280 gives 1280 -
            // 408 = 872, which leaves about 408 pixels for the right-hand panel.
            if (this.Width > 409)
            {
                splitContainer1.SplitterDistance = (this.Width - 408);
                // Both vertical splitters keep the same fixed offset from the bottom. A height of
                // 900 puts each splitter at 630.
                splitContainer2.SplitterDistance = (this.Height - 270);
                splitContainer5.SplitterDistance = (this.Height - 270);

            }

            // Called directly with the resize arguments, so whatever those handlers do to the
            // total boxes is redone after the layout has changed.
            txtGenelToplamTL_TextChanged(sender, e);
            txtGenelToplamDolar_TextChanged(sender, e);
            txtGenelToplamEuro_TextChanged(sender, e);
            // Focus goes back to the barcode box, so typed or scanned input lands there after a
            // resize.
            this.txtBarkod.Focus();
        }

        /// <summary>
        /// Opens the quick-button settings dialog modally and reloads the buttons only when that
        /// dialog closes with OK; any exception is turned into a message through EnumCeviri.HataCek
        /// with logNesnesi.
        /// </summary>
        private void UruntanimlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only when no form with that name is open is a new dialog created. Otherwise the
                // open one is reused instead of being opened a second time.
                if (Application.OpenForms["HizliSatisButonAyarlarfrm"] == null)
                {
                    HizliSatisButonAyarlarfrm hizlisatisButonAyarlar = new HizliSatisButonAyarlarfrm();
                    if (hizlisatisButonAyarlar.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads the buttons only on OK; closing the dialog any other way leaves
                        // the current buttons as they were.
                        ButonlariAyarla();
                    }
                    // This runs only after ShowDialog has returned, so it acts on a dialog that
                    // has already closed.
                    hizlisatisButonAyarlar.BringToFront();
                }
                else
                {
                    // The indexer is evaluated twice. The second lookup happens after the modal
                    // call has returned.
                    Application.OpenForms["HizliSatisButonAyarlarfrm"].ShowDialog();
                    Application.OpenForms["HizliSatisButonAyarlarfrm"].BringToFront();
                }
            }
            catch (Exception hata)
            { MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message); }
        }

        /// <summary>
        /// Removes the quick product bound to the right-clicked button, both from the settings
        /// table and from the screen, after the user confirms with OK.
        /// </summary>
        private void ürünüSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Buttons showing "Tanımsız" have no product, so there is nothing to delete and no
                // question is asked.
                if (SagTikButton.Text == "Tanımsız") return;

                //Hızlı ürünü Silmek İstediğinizden Emin Misiniz?
                DialogResult onay = MessageBox.Show("Hızlı ürünü silmek istediğinizden emin misiniz?", "Ürünü Silme", MessageBoxButtons.OKCancel);
                // Cancel or closing the box leaves the database and the button untouched.
                if (onay == System.Windows.Forms.DialogResult.OK)
                {
                    // The row is identified by the button's control name together with the user's
                    // branch, so the same button name in another branch is not affected. A null
                    // branch name concatenates as an empty string.
                    VeriServisleri.calistir("delete from HizliSatisButonAyarlari where buton_name = '" + SqlMetni(SagTikButton.Name) + "' and subeAdi = '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                    // These three lines return the button to the same state that the check at the
                    // top treats as undefined: placeholder text, no Tag and the placeholder image
                    // from the Resim folder, sized through resimBoyutlandir at 58 by 58.
                    SagTikButton.Text = "Tanımsız";
                    SagTikButton.Tag = null;
                    SagTikButton.Image = resimBoyutlandir(Image.FromFile(Application.StartupPath + "\\Resim\\resimyok.jpg"), 58, 58);
                    // The TabControl is looked up by name inside splitContainer5's first panel. If
                    // it is not there, tab is null and the next line throws, and the catch below
                    // shows that error.
                    TabControl tab = (TabControl)splitContainer5.Panel1.Controls["tabHizli"];
                    // Searches only the currently selected tab. A label placed elsewhere comes
                    // back null, and setting its text then throws into the catch.
                    Label lbl = (Label)tab.SelectedTab.Controls["lbl" + SagTikButton.Name];
                    // Formats zero with the "N" format of the current culture, for example "0.00"
                    // under en-US or "0,00" under tr-TR.
                    lbl.Text = float.Parse("0").ToString("N");
                }

            }
            catch (Exception hata)
            { MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message); }
        }

        /// <summary>
        /// Fills the stock-group combo with the distinct groups for the user's branch plus an extra
        /// "Hepsi" entry, and preselects the last item.
        /// </summary>
        public void stok_GrupGuncelle()
        {

            DataSet ds = new DataSet();

            // GROUP BY on the only selected column returns each group name once.
            ds = VeriServisleri.goster("select grup from stok_grup where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' group by grup", false);
            // The row is added only to the in-memory first table, not to the database. With a
            // single selected column, its grup value is "Hepsi".
            ds.Tables[0].Rows.Add("Hepsi");
            // Binds to the table named "tablo" and not to Tables[0], so the "Hepsi" row appears in
            // the combo only when those two are the same table.
            cbStokGrup.DataSource = ds.Tables["tablo"];
            cbStokGrup.DisplayMember = "grup";
            // Selects the last item, which is the row appended above when the bound table is the
            // one it was added to. With no items, this sets -1 and clears the selection.
            cbStokGrup.SelectedIndex = cbStokGrup.Items.Count - 1;
        }

        /// <summary>
        /// Prepares a value to sit inside single quotes in the SQL strings above. It doubles
        /// backslashes first and then single quotes, so the two replacements do not act on each
        /// other's output.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            // Null and empty strings are returned as they are. In concatenation both produce
            // nothing between the quotes.
            if (string.IsNullOrEmpty(deger)) return deger;
            // For example, O'Neil becomes O''Neil and a\b becomes a\\b.
            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
