#region Kütüphaneler
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using Microsoft.Win32;
using FastReport;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Web;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.WinForms;
using Newtonsoft.Json;
using RestSharp;
using System.Management;
using System.Web.Services;
using KullaniciKontrolKütüphane;
using Csharp_Elnovan_Muhasebe.Sanal_Santral.WSClient;
#endregion

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        #region Değişkenler
        /// <summary>
        /// A Thread object can be started only once. Calling Start on it again throws
        /// ThreadStateException, so each new run needs a new Thread. A thread made this way is a
        /// foreground thread unless IsBackground is set, and it keeps the process alive after this
        /// form closes.
        /// </summary>
        private Thread formloadCalis;
        /// <summary>
        /// The same single-start rule as formloadCalis applies here.
        /// </summary>
        private Thread threadKullaniciIslemleri;
        public string gelenIslem;
        public string vrfnZnum;
        public string vrfnReceiptnum;
        /// <summary>
        /// Both start as null, meaning nothing is held yet, so code that reads them must allow for
        /// null.
        /// </summary>
        Control seciliIcerik = null;
        Button seciliButon = null;
        private int etMousePosizyonOncekiX;
        private int etMousePosizyonOncekiY;
        private int etToplamGecenSure;
        private bool ProgramAcildi = false;
        #endregion
        #region DLLİMPORT KODLARI


        /// <summary>
        /// Every device context taken with GetDC must be handed back with ReleaseDC for the same
        /// window handle. Device contexts are a limited system resource and run out if they are not
        /// released.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr dc);


        /// <summary>
        /// Needs a device context that is still unreleased at the time of the call, such as one
        /// from GetDC. nIndex picks which capability value is returned.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// Injects synthetic mouse input into the system input stream as if it came from the real
        /// device. dwFlags chooses the move or button action, and dx and dy are read according to
        /// those flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]

        private static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);
        public bool verifoneSatisYaptiMi = false;
        public bool cevapGeldimi = false;
        public bool satisYapabilirMi = false;
        #endregion
        #region BUYUTMEKUCULTME
        Csharp_Elnovan_Muhasebe.ReklamTiklaWS.ReklamTikla reklamTiklaApiWS = new ReklamTiklaWS.ReklamTikla();
        /// <summary>
        /// Positions are kept as text, so they must be parsed before any arithmetic. "0" is the
        /// starting value for both axes.
        /// </summary>
        string MousePosizyonX = "0";
        string MousePosizyonY = "0";

        string MousePosizyonOncekiX = "0";
        string MousePosizyonOncekiY = "0";
        bool BuyuduMuGunlukGenelChart = false;

        int eskiYukselik = 0;
        int eskiKenar = 0;
        int kasaIslemlerYukseklik = 0; int kasaIslemlerKenarlik = 0;
        #endregion
        #region KISAYOLLAR
        /// <summary>
        /// Each key maps to one string only. Add with a key already present throws
        /// ArgumentException, while assigning through the indexer replaces the old entry.
        /// </summary>
        Dictionary<Keys, string> tuslar = new Dictionary<Keys, string>();
        List<Button> butonlar = new List<Button>();
        #endregion
        #region ETİCARET MODÜLÜ
        public bool islemTamamlandiMi = false;
        /// <summary>
        /// Field initializers run before the constructor body, so this client and reklamTiklaApiWS
        /// exist before InitializeComponent creates any control.
        /// </summary>
        private WsClient JetelWsClient = new WsClient();
        private bool eTicaretGuncelleniyor = false;
        private int etToplamGecenSureSonra = 600;
        #endregion

        #region ALPEMİX SANAL POS ALANI
        /// <summary>
        /// Starts as null, so every use has to allow for it not being assigned.
        /// </summary>
        public PCPOSOKC.EcrInterface EI = null;
        #endregion
        #region Progressbar(Genel durum)
        int deger = 0;
        #endregion
        #region Update Kontrol
        private int toplamGecenSure = 0;
        private int toplamGecenSureSonra = 20;

        #endregion
        #region FORMEVENT
        public AnaForm()
        {
            // Must run first in the constructor, because it creates and lays out the control
            // fields below and they stay null until it returns.
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

        }

        private FormWindowState LastWindowState = FormWindowState.Minimized;
        private bool ProgramIlkAcilis = false;

        private int ilkacilisbeklesuresi = 10;


        private bool tasarimModu = false;
        #endregion
        #region Anaform_değişkenler
        /// <summary>
        /// The first four entries are the names of buttons declared on this form. They are plain
        /// strings, so renaming one of those buttons does not update this array.
        /// </summary>
        string[] dahiletme = { "btnYardim", "btnPrimTanimla", "EfaturaMukellefiMisiniz", "btnKasa", "btnAyarKaydet" }; internal bool OturumuKapat = false;
        #endregion

        private bool BuyuduMuGunlukSatisGrafik = false;
        #region formload
        int GenelGunlukGiisCiKisYukseklik = 0;
        int GenelGunlukGiisCiKisKenarlik = 0;

        #endregion
        #region HAFTALIKKASAGRAFİK
        private bool BuyuduMuHaftalikKasaGirisCikisGrafik = false;
        #endregion

        /// <summary>
        /// Close raises FormClosing and then FormClosed. A FormClosing handler can cancel it, so
        /// the form is not certain to be closed when this returns.
        /// </summary>
        public void FormuKapat()
        {
            this.Close();
        }

        #region Tasarım Kontrolleri
        /// <summary>
        /// The designer adds components such as timers to this container so they are disposed
        /// together with the form. It stays null when the designer creates none.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem cariToolStripMenuItem;
        private ToolStripMenuItem cariHesaplarToolStripMenuItem;
        private ToolStripMenuItem cariGrupTanımlarıToolStripMenuItem;
        private ToolStripMenuItem raporlarToolStripMenuItem;
        private ToolStripMenuItem cariBakiyeRaporuToolStripMenuItem;
        private ToolStripMenuItem cariHesapEkstresiToolStripMenuItem;
        private ToolStripMenuItem stokToolStripMenuItem;
        private ToolStripMenuItem stokKartlarıToolStripMenuItem;
        private ToolStripMenuItem stokGruplarıToolStripMenuItem;
        private ToolStripMenuItem stokBirimleriToolStripMenuItem;
        private ToolStripMenuItem taksitToolStripMenuItem;
        private ToolStripMenuItem taksitTakibiToolStripMenuItem;
        private ToolStripMenuItem faturaVeİrsaliyeToolStripMenuItem;
        private ToolStripMenuItem faturaKayıtlarıToolStripMenuItem;
        private ToolStripMenuItem yeniSatışFaturasıToolStripMenuItem;
        private ToolStripMenuItem yeniAlışFaturasıToolStripMenuItem;
        private ToolStripMenuItem iadeGirToolStripMenuItem;
        private ToolStripMenuItem kasaToolStripMenuItem;
        private ToolStripMenuItem kasaHaraketleriToolStripMenuItem;
        private ToolStripMenuItem yeniKasaGirişiToolStripMenuItem;
        private ToolStripMenuItem yeniKasaÇıkışıToolStripMenuItem;
        private ToolStripMenuItem bankaToolStripMenuItem;
        private ToolStripMenuItem bankaİşlemleriToolStripMenuItem;
        private ToolStripMenuItem çekToolStripMenuItem;
        private ToolStripMenuItem çekTakipToolStripMenuItem;
        private ToolStripMenuItem programAyarlarıToolStripMenuItem;
        private ToolStripMenuItem şirketBilgilerimToolStripMenuItem;
        private ToolStripMenuItem kullanıcıAyarlarıToolStripMenuItem;
        private ToolStripMenuItem hakkındaToolStripMenuItem;
        private ToolStripMenuItem programHakkındaToolStripMenuItem;
        private ToolStripMenuItem uzakMasaüstüToolStripMenuItem;
        private ToolStripMenuItem sıkSorulanSorularToolStripMenuItem;
        private ToolStripMenuItem bizeYazınToolStripMenuItem;
        private ToolStripMenuItem RaporlarStripMenuItem1;
        private ToolStripMenuItem cariToolStripMenuItem1;
        private ToolStripMenuItem cariBakiyeRaporuToolStripMenuItem1;
        private ToolStripMenuItem cariHesapEkstreRaporuToolStripMenuItem;
        private ToolStripMenuItem cariİşlemRaporuToolStripMenuItem;
        private ToolStripMenuItem stokToolStripMenuItem1;
        private ToolStripMenuItem stokHareketlerRaporuToolStripMenuItem;
        private ToolStripMenuItem topluStokRaporuToolStripMenuItem;
        private ToolStripMenuItem satışToolStripMenuItem;
        private ToolStripMenuItem satışGrafiğiToolStripMenuItem;
        private ToolStripMenuItem satışRaporuToolStripMenuItem;
        private ToolStripMenuItem kasaToolStripMenuItem1;
        private ToolStripMenuItem kasaRaporuToolStripMenuItem;
        private ToolStripMenuItem karZararAnaliziToolStripMenuItem;
        private ToolStripMenuItem günSonuRaporuToolStripMenuItem;
        private ToolStripMenuItem raporTasarımıToolStripMenuItem1;
        private ToolStripMenuItem cariİşlemRaporuToolStripMenuItem1;
        private ToolStripMenuItem güncellemeKontrolEtToolStripMenuItem;
        /// <summary>
        /// Written in full because System.Threading is also imported and has its own Timer type, so
        /// a plain Timer would be ambiguous. The Tick event of this timer is raised on the UI
        /// thread.
        /// </summary>
        private System.Windows.Forms.Timer tmrReklamSuresi;
        private ToolStripMenuItem stokDepolarıToolStripMenuItem;
        private ToolStripMenuItem stokFiyatListesiToolStripMenuItem;
        private ToolStripMenuItem depoToolStripMenuItem;
        private ToolStripMenuItem depoAktarımRaporuToolStripMenuItem;
        private ToolStripMenuItem bankaToolStripMenuItem1;
        private ToolStripMenuItem çekSenetToolStripMenuItem;
        private ToolStripMenuItem bankaRaporuToolStripMenuItem;
        private ToolStripMenuItem çekSenetRaporuToolStripMenuItem;
        private ToolStripMenuItem şubeTanımlamaToolStripMenuItem;
        private ToolStripMenuItem hesapBilgilerimToolStripMenuItem;
        private ToolStripMenuItem taksitToolStripMenuItem1;
        private ToolStripMenuItem taksitRaporGelişmişToolStripMenuItem;
        private ToolStripMenuItem kurBilgisiAyarlarıToolStripMenuItem;
        private ToolStripMenuItem kullanıcıSatışRaporuToolStripMenuItem;
        private DataGridView dgvSubeSatislari;
        private ToolStripMenuItem teklifVeSiparişToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişKayıtlarıToolStripMenuItem;
        private ToolStripMenuItem raporAlToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişAçıklamaTanımlamaToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişDurumuTanımlamaToolStripMenuItem;
        public ToolStripMenuItem şubeSeçimiToolStripMenuItem;
        private ToolStripMenuItem satışGrafiğiOrtalamaFiyatToolStripMenuItem;
        private ToolStripMenuItem telifVeSiparişToolStripMenuItem;
        private ToolStripMenuItem teklifVeSiparişRaporuToolStripMenuItem;
        private ToolStripMenuItem alpemixDestekToolStripMenuItem;
        private ToolStripMenuItem teamToolStripMenuItem;
        private ToolStripMenuItem anyDeskDestekToolStripMenuItem;
        private ToolStripMenuItem ammyyDestekToolStripMenuItem;
        private ToolStripMenuItem dönemSeçToolStripMenuItem;
        private ToolStripMenuItem EkModullerMenuItem;
        private ToolStripMenuItem smsGönderToolStripMenuItem;
        private ToolStripMenuItem excelAktarımToolStripMenuItem;
        private ToolStripMenuItem stokSayımToolStripMenuItem;
        private ToolStripMenuItem stokRiskLimitToolStripMenuItem;
        private ToolStripMenuItem tevkifatOranAyarıToolStripMenuItem;
        private ToolStripMenuItem vadeTakipToolStripMenuItem;
        private ToolStripMenuItem ajandaToolStripMenuItem;
        private ToolStripMenuItem hızlıSatışPanelAyarlarıToolStripMenuItem;
        private ToolStripMenuItem verifoneMX915AyarlarıToolStripMenuItem;
        private ToolStripMenuItem n11EntegratörToolStripMenuItem;
        private ToolStripMenuItem hepsiburadaEntegratörToolStripMenuItem;
        private ToolStripMenuItem gittigidiyorEntegratörToolStripMenuItem;
        /// <summary>
        /// DoWork runs on a thread-pool thread. Calling RunWorkerAsync while a run is still in
        /// progress throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem aPIAyarlarıToolStripMenuItem;
        private ToolStripMenuItem mokaSanalPosToolStripMenuItem;
        private ToolStripMenuItem personelTakpToolStripMenuItem;
        private ToolStripMenuItem stokPaketGrupToolStripMenuItem;
        private ToolStripMenuItem aLIŞSATIŞPANELAYARLARIToolStripMenuItem;
        private ToolStripMenuItem eğitimVideolarıToolStripMenuItem;
        private ToolStripMenuItem müstahsilToolStripMenuItem;
        private ToolStripMenuItem tslisansIslemleri;
        private WebBrowser wbAlt;
        private WebBrowser wb300x250;
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem yedeklemeToolStripMenuItem;
        private ToolStripMenuItem stokBirleştirToolStripMenuItem;
        private ToolStripMenuItem alışİadesiToolStripMenuItem;
        private FlowLayoutPanel flpButonlar;
        public ButtonBLS btnStokKartlari;
        public ButtonBLS btnTaksitTakip;
        public ButtonBLS btnFaturalar;
        public ButtonBLS btnKasa;
        public ButtonBLS btnHizliSatisYap;
        private ButtonBLS btnTeklifSiparis;
        private ButtonBLS btnEFatura;
        private ButtonBLS EfaturaMukellefiMisiniz;
        private ButtonBLS btnPrimTanimla;
        public ButtonBLS btnYardim;
        public ButtonBLS btnSatisYap;
        private ToolStripMenuItem kullanıcıİşlemlerToolStripMenuItem;
        private System.Windows.Forms.Timer tDovizGetir;
        private ToolStripMenuItem faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem;
        private ToolStripMenuItem giderlerToolStripMenuItem1;
        private ButtonBLS btnEIrsaliye;
        private ButtonBLS btnBanka;
        private ButtonBLS btnGiderler;
        private ButtonBLS btnCekSenet;
        public ButtonBLS btnKasalar;
        private ToolStripMenuItem anaEkranButonAyarlaToolStripMenuItem;
        private ToolStripMenuItem mailAyarlarıToolStripMenuItem;
        private ToolStripMenuItem genelRaporToolStripMenuItem;
        private ToolStripMenuItem gelirGiderToolStripMenuItem;
        private ToolStripMenuItem giderRaporToolStripMenuItem;
        private ucMenu ucMenu1;
        public ButtonBLS btnAlisYap;
        private ToolStripMenuItem oturumuKapatToolStripMenuItem1;
        private ToolStripMenuItem gelirGiderToolStripMenuItem1;
        private ToolStripMenuItem kasaBakiyeRaporuToolStripMenuItem;
        private ButtonBLS btnMustahsil;
        private ToolStripMenuItem üretimModülüBetaToolStripMenuItem;
        private ButtonBLS btnCariHesaplar;
        /// <summary>
        /// The name begins with the Turkish dotless ı, not i, and code must use that exact
        /// character to reach this field.
        /// </summary>
        private ImageList ımageList1;
        private FlowLayoutPanel flpYanButonlar;
        private Button btnFiyatSorgula;
        private Button btnVadeliIslemler;
        private Button btnBorcluCariler;
        private Button btnAlacakliCariler;
        private FlowLayoutPanel flpIcerik;
        private GroupBoxBLS gbBorcluCariler;
        private Button btnBorcluCariGuncelle;
        private DataGridView dgvBorcluCariListele;
        private GroupBoxBLS gbAlacakliCariler;
        private Button btnAlacakliCariGuncelle;
        private DataGridView dgvAlacakCariListele;
        private GroupBoxBLS gbVadeliIslemler;
        private DataGridView dgvTarihiGecenTaksitler;
        public Label label1;
        public DateTimePicker dtpSonTarih;
        public DateTimePicker dtpIlkTarih;
        private GroupBoxBLS groupBoxBLS1;
        private GroupBoxBLS groupBox1;
        private TabControl tcEklentiler;
        private TabPage tpDoviz;
        private Label label22;
        private DateTimePicker dtpDovizTarihi;
        private Label lblDovizSatisFiyati;
        private Label label21;
        private Label lblDovizAlisFiyati;
        private Label label20;
        private Label lblSeciliParaBirimi;
        private ComboBox cmbForexMi;
        private Label label8;
        private ComboBox cmbDovizCinsi;
        private TabPage tpSatisAnaliz;
        private Button btnSatisAnaliziYenile;
        private Label lblToplamBorc;
        private Label label23;
        private Label lblToplamSatis;
        private Label lblToplamAlacak;
        private Label label26;
        private Label label25;
        private DateTimePicker dtpIlkTarihSatis;
        private Label label15;
        private DateTimePicker dtpSonTarihSatis;
        private Label label24;
        private GroupBoxBLS groupBoxBLS4;
        private Label label29;
        private Label label30;
        public Label label40;
        private Label label41;
        private Label label42;
        public Label label43;
        public Label label44;
        public Label label45;
        public Label label46;
        private GroupBoxBLS gbSubelerdeBakiyeSorgula;
        private DataGridView dgvSubeBakiyeSorgula;
        private TextBox txtSubeBakiyeSorgula;
        public Label label4;
        public Label label5;
        public TextBox txtHizliFiyatSorgula;
        private GroupBoxBLS gbMusteriHizmetleri;
        private Label label27;
        private PictureBox pcbElnovan;
        private PictureBox pictureBox5;
        private PictureBox pictureBox2;
        private Label lblSiteyeYönlen;
        private PictureBox pctbTwitter;
        private PictureBox pctbFace;
        private PictureBox pctbInstagram;
        private GroupBoxBLS gbKullaniciBilgileri;
        public Label lblKullaniciAdi;
        private Label lblKullaniciAdiBilgi;
        private Label label18;
        private Label label19;
        private Label lblSube;
        public Label lblDonem;
        private Panel pnlMailOnayladiMi;
        private PictureBox pbIcon;
        private Label lblBilgi;
        private Label label2;
        private ToolStripMenuItem firmaFinansalRaporAyarıToolStripMenuItem;
        private Button btnGenelDurum;
        private GroupBoxBLS gbGenelDurum;
        private GroupBoxBLS gbGunlukAlisGrafik;
        /// <summary>
        /// Qualified in full because LiveCharts.Wpf, also imported, defines CartesianChart and
        /// PieChart types with the same names.
        /// </summary>
        private LiveCharts.WinForms.CartesianChart GunlukGirisCikisGrafik;
        private GroupBoxBLS gbGunlukSatisGrafik;
        private LiveCharts.WinForms.PieChart pieChart1;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBoxBLS gbGunlukBirseyGrafik;
        private LiveCharts.WinForms.CartesianChart HaftalikKasaGirisCikisGrafik;
        private Label label3;
        private Label label6;
        private Label label7;
        private ToolStripMenuItem sertifikaAyarıToolStripMenuItem;
        private ToolStripMenuItem firmaFinansalRaporToolStripMenuItem;
        public ButtonBLS btnSmsGonder;
        public ButtonBLS btnYedekleme;
        public ButtonBLS btnExcelAktarim;
        public ButtonBLS btnStokSayim;
        public ButtonBLS btnStokRiskLimit;
        public ButtonBLS btnVadeTakip;
        public ButtonBLS btnAjanda;
        public ButtonBLS btnN11;
        public ButtonBLS btnHepsiBurada;
        public ButtonBLS btnGittiGidiyor;
        public ButtonBLS btnETahsilat;
        public ButtonBLS btnPersonelTakip;
        public ButtonBLS btnUretimModulu;
        private Button btnSorgula;
        private PictureBox pcbUpdate;
        public ButtonBLS btnETicaret;
        private ToolStripMenuItem eTicaretAyarlarıToolStripMenuItem;
        /// <summary>
        /// The same busy rule as backgroundWorker1 applies: RunWorkerAsync throws while a run is
        /// still in progress.
        /// </summary>
        private BackgroundWorker bgwJettel;
        private ToolStripMenuItem sanalSantralAyarToolStripMenuItem;
        private GroupBoxBLS gbSanalSantralDurum;
        public Label label9;
        public Label lblBaglantiDurumu;
        private Button btnBaglantiYenile;
        private ToolStripMenuItem üTSAyarToolStripMenuItem;
        private System.Windows.Forms.Timer tmrEticaretFatIsl;
        private ToolStripMenuItem eTicaretModülüToolStripMenuItem;
        public Label lblBorcluBakiyeTutar;
        public Label lblAlacakBakiyeTutar;
        private ToolStripMenuItem ekModullerToolStripMenuItem;
        private ToolStripMenuItem smsGönderToolStripMenuItem1;
        private ToolStripMenuItem yedeklemeToolStripMenuItem1;
        private ToolStripMenuItem excelAktarımToolStripMenuItem1;
        private ToolStripMenuItem stokSayımToolStripMenuItem1;
        private ToolStripMenuItem stokRiskLimitToolStripMenuItem1;
        private ToolStripMenuItem vadeTakipToolStripMenuItem1;
        private ToolStripMenuItem ajandaToolStripMenuItem1;
        private ToolStripMenuItem n11EntegratörToolStripMenuItem1;
        private ToolStripMenuItem hepsiburadaEntegratörToolStripMenuItem1;
        private ToolStripMenuItem gittigidiyorEntegratörToolStripMenuItem1;
        private ToolStripMenuItem eTahsilatSistemiToolStripMenuItem;
        private ToolStripMenuItem personelTakipToolStripMenuItem;
        private ToolStripMenuItem üretimModülüBetaToolStripMenuItem1;
        private ToolStripMenuItem eTicaretModülüToolStripMenuItem1;
        private ToolStripMenuItem hakkindaToolStripMenuItem1;
        private ToolStripMenuItem programHakkındaToolStripMenuItem1;
        private ToolStripMenuItem eğitimVideolarıToolStripMenuItem1;
        private ToolStripMenuItem uzakMasaüstüDestekToolStripMenuItem;
        private ToolStripMenuItem alpemixDestekToolStripMenuItem1;
        private ToolStripMenuItem teamViewerDestekToolStripMenuItem;
        private ToolStripMenuItem anyDeskDestekToolStripMenuItem1;
        private ToolStripMenuItem ammyyDestekToolStripMenuItem1;
        private ToolStripMenuItem sıkSorulanSorularToolStripMenuItem1;
        private ToolStripMenuItem bizeYazınToolStripMenuItem1;
        private ToolStripMenuItem güncellemeKontrolEtToolStripMenuItem1;
        private ToolStripMenuItem hesapBilgilerimToolStripMenuItem1;
        private ToolStripMenuItem lisansİşlemleriToolStripMenuItem;
        private ToolStripMenuItem subeSecimiToolStripMenuItem1;
        private ToolStripMenuItem oturumuKapatToolStripMenuItem;
        private System.Windows.Forms.Timer tmrGunlukHaftalikDurum;
        #endregion
    }
}
