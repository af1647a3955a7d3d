namespace Csharp_Elnovan_Muhasebe
{
    partial class KullaniciAyarlariIslemlerifrm
    {
        private void InitializeComponent()
        {
            this.chbCikisYap = new System.Windows.Forms.CheckBox();
            this.chbFaturaBas = new System.Windows.Forms.CheckBox();
            this.chbFaturaSil = new System.Windows.Forms.CheckBox();
            this.chbFaturayaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbGirisYap = new System.Windows.Forms.CheckBox();
            this.chbHizliTaksitlendir = new System.Windows.Forms.CheckBox();
            this.chbIrsaliyeFaturalandir = new System.Windows.Forms.CheckBox();
            this.chbIrsaliyeYazdir = new System.Windows.Forms.CheckBox();
            this.chbKasaDuzelt = new System.Windows.Forms.CheckBox();
            this.chbKasaSil = new System.Windows.Forms.CheckBox();
            this.chbMakbuzBas = new System.Windows.Forms.CheckBox();
            this.chbRaporAl = new System.Windows.Forms.CheckBox();
            this.chbSatisFiyatUpdate = new System.Windows.Forms.CheckBox();
            this.chbSatisYapGirebilir = new System.Windows.Forms.CheckBox();
            this.chbStokCikisi = new System.Windows.Forms.CheckBox();
            this.chbStokDuzenle = new System.Windows.Forms.CheckBox();
            this.chbStokEtiketBas = new System.Windows.Forms.CheckBox();
            this.chbStokGirisi = new System.Windows.Forms.CheckBox();
            this.chbStokHareket = new System.Windows.Forms.CheckBox();
            this.chbStokIslemDuzelt = new System.Windows.Forms.CheckBox();
            this.chbStokIslemSil = new System.Windows.Forms.CheckBox();
            this.chbStokKartaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbStokKaydet = new System.Windows.Forms.CheckBox();
            this.chbStoksil = new System.Windows.Forms.CheckBox();
            this.chbStoksuzUrunEkleme = new System.Windows.Forms.CheckBox();
            this.chbTaksitDuzenle = new System.Windows.Forms.CheckBox();
            this.chbTaksitIslIadeEt = new System.Windows.Forms.CheckBox();
            this.chbTaksitIslTahsilEt = new System.Windows.Forms.CheckBox();
            this.chbTaksitSil = new System.Windows.Forms.CheckBox();
            this.chbTaksitTakibeGirebilir = new System.Windows.Forms.CheckBox();
            this.chbTopluStokRapor = new System.Windows.Forms.CheckBox();
            this.chbYazdir = new System.Windows.Forms.CheckBox();
            this.chbYeniAlisFaturasi = new System.Windows.Forms.CheckBox();
            this.chbYeniIrsaliye = new System.Windows.Forms.CheckBox();
            this.chbYeniSatisFaturasi = new System.Windows.Forms.CheckBox();
            this.chbYeniStok = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.chkSatisMustahsilStopajGenelToplamDus = new System.Windows.Forms.CheckBox();
            this.chkSatisSonFiyatGoster = new System.Windows.Forms.CheckBox();
            this.chnSubedenSubeyeStokAktar = new System.Windows.Forms.CheckBox();
            this.flpFaturaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpKasaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpTaksitYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.gbFaturalar = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbKasa = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbTaksit = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.grbFatura = new System.Windows.Forms.GroupBox();
            this.grbKasa = new System.Windows.Forms.GroupBox();
            this.grbTaksit = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFaturaIlkAcilisLimit = new System.Windows.Forms.TextBox();
            this.txtSatisFrmMaxIskonto = new System.Windows.Forms.TextBox();
            this.ucAyar10 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar134 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar135 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar136 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar137 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar138 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar2 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar28 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar29 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar3 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar30 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar31 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar32 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar33 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar34 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar45 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar51 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar52 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar53 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar54 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar55 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar56 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar57 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar58 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar59 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar6 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar67 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar68 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar69 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar70 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar71 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbStok = new System.Windows.Forms.GroupBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ucAyar141 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar22 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar23 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar24 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar25 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar26 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.gbCariler = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbBanka = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbCekler = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbEFatura = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbStok = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbTeklif = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.gbGelirGider = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.flpBankaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpCekYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpEFaturaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpStokYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpTeklifYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpGelirGider = new System.Windows.Forms.FlowLayoutPanel();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.cbSubeler = new System.Windows.Forms.ComboBox();
            this.pbKullaniciIslemIlerle = new System.Windows.Forms.ProgressBar();
            this.chbYonetim = new System.Windows.Forms.CheckBox();
            this.chkHizliSatisProgramKurCek = new System.Windows.Forms.CheckBox();
            this.chbCariKartaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbKasayaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbBankayaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbCeklereGirebilir = new System.Windows.Forms.CheckBox();
            this.chbefaturagireblir = new System.Windows.Forms.CheckBox();
            this.chbTeklifGirebilir = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.grbCari = new System.Windows.Forms.GroupBox();
            this.grbBanka = new System.Windows.Forms.GroupBox();
            this.grbCek = new System.Windows.Forms.GroupBox();
            this.grbEfatura1 = new System.Windows.Forms.GroupBox();
            this.grbEfatura2 = new System.Windows.Forms.GroupBox();
            this.grbEfatura3 = new System.Windows.Forms.GroupBox();
            this.grbEfatura4 = new System.Windows.Forms.GroupBox();
            this.grbSiparis = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnEkAyarlar = new System.Windows.Forms.Button();
            this.ucAyar21 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox16 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox17 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox18 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox19 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox20 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox21 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox22 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.checkBox23 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.pnlUst = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flpUretim = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar200 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar201 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar202 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar203 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar204 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar205 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar206 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar207 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar208 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar209 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar210 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar211 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar212 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar213 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar214 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar215 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar216 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar217 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar218 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar219 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar220 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar221 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar222 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar223 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar224 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar225 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar226 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar227 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar228 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar229 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar230 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar231 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar232 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar233 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar234 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar235 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar236 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar237 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar238 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar239 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar240 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar241 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar242 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar243 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar244 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar245 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar246 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar247 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar248 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar249 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar250 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar251 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar252 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar253 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar254 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar255 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar256 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar257 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar258 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar259 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar260 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar261 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar262 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar263 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar264 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar265 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar266 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar267 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar268 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar269 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar270 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar271 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar272 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar273 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar274 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar275 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar276 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar277 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar278 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar279 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar280 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar281 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar282 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar283 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar284 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar285 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar286 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar287 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar288 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar289 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar290 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.label1);
            this.pnlUst.Controls.Add(this.txtKullaniciAdi);
            this.pnlUst.Controls.Add(this.label2);
            this.pnlUst.Controls.Add(this.txtSifre);
            this.pnlUst.Controls.Add(this.label3);
            this.pnlUst.Controls.Add(this.cbSubeler);
            this.pnlUst.Controls.Add(this.chbYonetim);
            this.pnlUst.Controls.Add(this.chkHizliSatisProgramKurCek);
            this.pnlUst.Controls.Add(this.btnKaydet);
            this.pnlUst.Controls.Add(this.btnEkAyarlar);
            this.pnlUst.Controls.Add(this.pbKullaniciIslemIlerle);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(997, 70);
            this.pnlUst.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.Text = "Kullanıcı Adı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(103, 10);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(120, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(228, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 21);
            this.label2.Text = "Şifre";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(283, 10);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(110, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(398, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 21);
            this.label3.Text = "Şube";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSubeler
            // 
            this.cbSubeler.Location = new System.Drawing.Point(448, 10);
            this.cbSubeler.Name = "cbSubeler";
            this.cbSubeler.Size = new System.Drawing.Size(130, 21);
            this.cbSubeler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chbYonetim
            // 
            this.chbYonetim.Location = new System.Drawing.Point(583, 10);
            this.chbYonetim.Name = "chbYonetim";
            this.chbYonetim.Size = new System.Drawing.Size(80, 21);
            this.chbYonetim.Text = "Yönetici";
            this.chbYonetim.UseVisualStyleBackColor = true;
            // 
            // chkHizliSatisProgramKurCek
            // 
            this.chkHizliSatisProgramKurCek.Location = new System.Drawing.Point(668, 10);
            this.chkHizliSatisProgramKurCek.Name = "chkHizliSatisProgramKurCek";
            this.chkHizliSatisProgramKurCek.Size = new System.Drawing.Size(190, 21);
            this.chkHizliSatisProgramKurCek.Text = "Hızlı Satış Kur Programdan";
            this.chkHizliSatisProgramKurCek.UseVisualStyleBackColor = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(8, 38);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 27);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnEkAyarlar
            // 
            this.btnEkAyarlar.Location = new System.Drawing.Point(113, 38);
            this.btnEkAyarlar.Name = "btnEkAyarlar";
            this.btnEkAyarlar.Size = new System.Drawing.Size(100, 27);
            this.btnEkAyarlar.Text = "Ek Ayarlar";
            this.btnEkAyarlar.UseVisualStyleBackColor = true;
            this.btnEkAyarlar.Click += new System.EventHandler(this.btnEkAyarlar_Click);
            // 
            // pbKullaniciIslemIlerle
            // 
            this.pbKullaniciIslemIlerle.Location = new System.Drawing.Point(220, 42);
            this.pbKullaniciIslemIlerle.Name = "pbKullaniciIslemIlerle";
            this.pbKullaniciIslemIlerle.Size = new System.Drawing.Size(300, 20);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flpYetkiler);
            this.tabPage1.Controls.Add(this.grbCari);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Cari / Genel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flpYetkiler
            // 
            this.flpYetkiler.AutoScroll = true;
            this.flpYetkiler.Controls.Add(this.gbCariler);
            this.flpYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpYetkiler.Name = "flpYetkiler";
            // 
            // gbCariler
            // 
            this.gbCariler.Controls.Add(this.ucAyar200);
            this.gbCariler.Controls.Add(this.ucAyar201);
            this.gbCariler.Controls.Add(this.ucAyar202);
            this.gbCariler.Controls.Add(this.ucAyar203);
            this.gbCariler.Controls.Add(this.ucAyar204);
            this.gbCariler.Controls.Add(this.ucAyar205);
            this.gbCariler.Controls.Add(this.ucAyar206);
            this.gbCariler.Controls.Add(this.ucAyar207);
            this.gbCariler.Controls.Add(this.ucAyar208);
            this.gbCariler.Controls.Add(this.ucAyar209);
            this.gbCariler.Controls.Add(this.ucAyar210);
            this.gbCariler.Controls.Add(this.ucAyar211);
            this.gbCariler.Controls.Add(this.ucAyar212);
            this.gbCariler.Controls.Add(this.ucAyar213);
            this.gbCariler.Controls.Add(this.ucAyar214);
            this.gbCariler.Controls.Add(this.ucAyar215);
            this.gbCariler.Controls.Add(this.ucAyar216);
            this.gbCariler.Controls.Add(this.ucAyar217);
            this.gbCariler.BackColor = System.Drawing.Color.White;
            this.gbCariler.Name = "gbCariler";
            this.gbCariler.Radious = 1;
            this.gbCariler.Size = new System.Drawing.Size(960, 270);
            this.gbCariler.TabStop = false;
            this.gbCariler.Tag = "gbKullaniciAyarlariIslemlerifrmgbCariler";
            this.gbCariler.Text = "Cari İşlem İzinleri";
            this.gbCariler.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbCariler.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbCariler.TitleForeColor = System.Drawing.Color.White;
            this.gbCariler.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar200
            // 
            this.ucAyar200.AyarAdi = "cari_kart";
            this.ucAyar200.AyarDeger = "False";
            this.ucAyar200.AyarIlkDeger = "False";
            this.ucAyar200.AyarText = "kart";
            this.ucAyar200.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar200.Location = new System.Drawing.Point(6, 31);
            this.ucAyar200.Name = "ucAyar200";
            this.ucAyar200.Size = new System.Drawing.Size(203, 42);
            this.ucAyar200.TabIndex = 0;
            // 
            // ucAyar201
            // 
            this.ucAyar201.AyarAdi = "cari_btnYeniCari";
            this.ucAyar201.AyarDeger = "False";
            this.ucAyar201.AyarIlkDeger = "False";
            this.ucAyar201.AyarText = "Yeni Cari";
            this.ucAyar201.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar201.Location = new System.Drawing.Point(215, 31);
            this.ucAyar201.Name = "ucAyar201";
            this.ucAyar201.Size = new System.Drawing.Size(203, 42);
            this.ucAyar201.TabIndex = 1;
            // 
            // ucAyar202
            // 
            this.ucAyar202.AyarAdi = "cari_btnCariDuzenle";
            this.ucAyar202.AyarDeger = "False";
            this.ucAyar202.AyarIlkDeger = "False";
            this.ucAyar202.AyarText = "Cari Duzenle";
            this.ucAyar202.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar202.Location = new System.Drawing.Point(424, 31);
            this.ucAyar202.Name = "ucAyar202";
            this.ucAyar202.Size = new System.Drawing.Size(203, 42);
            this.ucAyar202.TabIndex = 2;
            // 
            // ucAyar203
            // 
            this.ucAyar203.AyarAdi = "cari_btnCarisil";
            this.ucAyar203.AyarDeger = "False";
            this.ucAyar203.AyarIlkDeger = "False";
            this.ucAyar203.AyarText = "Carisil";
            this.ucAyar203.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar203.Location = new System.Drawing.Point(633, 31);
            this.ucAyar203.Name = "ucAyar203";
            this.ucAyar203.Size = new System.Drawing.Size(203, 42);
            this.ucAyar203.TabIndex = 3;
            // 
            // ucAyar204
            // 
            this.ucAyar204.AyarAdi = "cari_btnStoksuzSatis";
            this.ucAyar204.AyarDeger = "False";
            this.ucAyar204.AyarIlkDeger = "False";
            this.ucAyar204.AyarText = "Stoksuz Satis";
            this.ucAyar204.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar204.Location = new System.Drawing.Point(6, 79);
            this.ucAyar204.Name = "ucAyar204";
            this.ucAyar204.Size = new System.Drawing.Size(203, 42);
            this.ucAyar204.TabIndex = 4;
            // 
            // ucAyar205
            // 
            this.ucAyar205.AyarAdi = "cari_btnStokluSatis";
            this.ucAyar205.AyarDeger = "False";
            this.ucAyar205.AyarIlkDeger = "False";
            this.ucAyar205.AyarText = "Stoklu Satis";
            this.ucAyar205.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar205.Location = new System.Drawing.Point(215, 79);
            this.ucAyar205.Name = "ucAyar205";
            this.ucAyar205.Size = new System.Drawing.Size(203, 42);
            this.ucAyar205.TabIndex = 5;
            // 
            // ucAyar206
            // 
            this.ucAyar206.AyarAdi = "cari_btnTahsilatYap";
            this.ucAyar206.AyarDeger = "False";
            this.ucAyar206.AyarIlkDeger = "False";
            this.ucAyar206.AyarText = "Tahsilat Yap";
            this.ucAyar206.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar206.Location = new System.Drawing.Point(424, 79);
            this.ucAyar206.Name = "ucAyar206";
            this.ucAyar206.Size = new System.Drawing.Size(203, 42);
            this.ucAyar206.TabIndex = 6;
            // 
            // ucAyar207
            // 
            this.ucAyar207.AyarAdi = "cari_btnOdemeYap";
            this.ucAyar207.AyarDeger = "False";
            this.ucAyar207.AyarIlkDeger = "False";
            this.ucAyar207.AyarText = "Odeme Yap";
            this.ucAyar207.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar207.Location = new System.Drawing.Point(633, 79);
            this.ucAyar207.Name = "ucAyar207";
            this.ucAyar207.Size = new System.Drawing.Size(203, 42);
            this.ucAyar207.TabIndex = 7;
            // 
            // ucAyar208
            // 
            this.ucAyar208.AyarAdi = "cari_btnAlacaklandir";
            this.ucAyar208.AyarDeger = "False";
            this.ucAyar208.AyarIlkDeger = "False";
            this.ucAyar208.AyarText = "Alacaklandir";
            this.ucAyar208.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar208.Location = new System.Drawing.Point(6, 127);
            this.ucAyar208.Name = "ucAyar208";
            this.ucAyar208.Size = new System.Drawing.Size(203, 42);
            this.ucAyar208.TabIndex = 8;
            // 
            // ucAyar209
            // 
            this.ucAyar209.AyarAdi = "cari_btnBorclandir";
            this.ucAyar209.AyarDeger = "False";
            this.ucAyar209.AyarIlkDeger = "False";
            this.ucAyar209.AyarText = "Borclandir";
            this.ucAyar209.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar209.Location = new System.Drawing.Point(215, 127);
            this.ucAyar209.Name = "ucAyar209";
            this.ucAyar209.Size = new System.Drawing.Size(203, 42);
            this.ucAyar209.TabIndex = 9;
            // 
            // ucAyar210
            // 
            this.ucAyar210.AyarAdi = "cari_btnTaksitliSatis";
            this.ucAyar210.AyarDeger = "False";
            this.ucAyar210.AyarIlkDeger = "False";
            this.ucAyar210.AyarText = "Taksitli Satis";
            this.ucAyar210.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar210.Location = new System.Drawing.Point(424, 127);
            this.ucAyar210.Name = "ucAyar210";
            this.ucAyar210.Size = new System.Drawing.Size(203, 42);
            this.ucAyar210.TabIndex = 10;
            // 
            // ucAyar211
            // 
            this.ucAyar211.AyarAdi = "cari_btnTahsilatMakbuzuKes";
            this.ucAyar211.AyarDeger = "False";
            this.ucAyar211.AyarIlkDeger = "False";
            this.ucAyar211.AyarText = "Tahsilat Makbuzu Kes";
            this.ucAyar211.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar211.Location = new System.Drawing.Point(633, 127);
            this.ucAyar211.Name = "ucAyar211";
            this.ucAyar211.Size = new System.Drawing.Size(203, 42);
            this.ucAyar211.TabIndex = 11;
            // 
            // ucAyar212
            // 
            this.ucAyar212.AyarAdi = "cari_btnOdemeMakbuzuKes";
            this.ucAyar212.AyarDeger = "False";
            this.ucAyar212.AyarIlkDeger = "False";
            this.ucAyar212.AyarText = "Odeme Makbuzu Kes";
            this.ucAyar212.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar212.Location = new System.Drawing.Point(6, 175);
            this.ucAyar212.Name = "ucAyar212";
            this.ucAyar212.Size = new System.Drawing.Size(203, 42);
            this.ucAyar212.TabIndex = 12;
            // 
            // ucAyar213
            // 
            this.ucAyar213.AyarAdi = "cari_btnDuzelt";
            this.ucAyar213.AyarDeger = "False";
            this.ucAyar213.AyarIlkDeger = "False";
            this.ucAyar213.AyarText = "Duzelt";
            this.ucAyar213.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar213.Location = new System.Drawing.Point(215, 175);
            this.ucAyar213.Name = "ucAyar213";
            this.ucAyar213.Size = new System.Drawing.Size(203, 42);
            this.ucAyar213.TabIndex = 13;
            // 
            // ucAyar214
            // 
            this.ucAyar214.AyarAdi = "cari_btnSil";
            this.ucAyar214.AyarDeger = "False";
            this.ucAyar214.AyarIlkDeger = "False";
            this.ucAyar214.AyarText = "Sil";
            this.ucAyar214.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar214.Location = new System.Drawing.Point(424, 175);
            this.ucAyar214.Name = "ucAyar214";
            this.ucAyar214.Size = new System.Drawing.Size(203, 42);
            this.ucAyar214.TabIndex = 14;
            // 
            // ucAyar215
            // 
            this.ucAyar215.AyarAdi = "cari_btnCariIslRapor";
            this.ucAyar215.AyarDeger = "False";
            this.ucAyar215.AyarIlkDeger = "False";
            this.ucAyar215.AyarText = "Cari Isl Rapor";
            this.ucAyar215.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar215.Location = new System.Drawing.Point(633, 175);
            this.ucAyar215.Name = "ucAyar215";
            this.ucAyar215.Size = new System.Drawing.Size(203, 42);
            this.ucAyar215.TabIndex = 15;
            // 
            // ucAyar216
            // 
            this.ucAyar216.AyarAdi = "cari_btnCariHesapEksRapor";
            this.ucAyar216.AyarDeger = "False";
            this.ucAyar216.AyarIlkDeger = "False";
            this.ucAyar216.AyarText = "Cari Hesap Eks Rapor";
            this.ucAyar216.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar216.Location = new System.Drawing.Point(6, 223);
            this.ucAyar216.Name = "ucAyar216";
            this.ucAyar216.Size = new System.Drawing.Size(203, 42);
            this.ucAyar216.TabIndex = 16;
            // 
            // ucAyar217
            // 
            this.ucAyar217.AyarAdi = "cari_btnCariRapor";
            this.ucAyar217.AyarDeger = "False";
            this.ucAyar217.AyarIlkDeger = "False";
            this.ucAyar217.AyarText = "Cari Rapor";
            this.ucAyar217.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar217.Location = new System.Drawing.Point(215, 223);
            this.ucAyar217.Name = "ucAyar217";
            this.ucAyar217.Size = new System.Drawing.Size(203, 42);
            this.ucAyar217.TabIndex = 17;
            // 
            // grbCari
            // 
            this.grbCari.Controls.Add(this.chbCariKartaGirebilir);
            this.grbCari.Name = "grbCari";
            this.grbCari.Size = new System.Drawing.Size(400, 60);
            this.grbCari.TabStop = false;
            this.grbCari.Visible = false;
            // 
            // chbCariKartaGirebilir
            // 
            this.chbCariKartaGirebilir.Location = new System.Drawing.Point(6, 20);
            this.chbCariKartaGirebilir.Name = "chbCariKartaGirebilir";
            this.chbCariKartaGirebilir.Size = new System.Drawing.Size(200, 21);
            this.chbCariKartaGirebilir.UseVisualStyleBackColor = true;
            this.chbCariKartaGirebilir.CheckedChanged += new System.EventHandler(this.chbCariKartaGirebilir_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 60);
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(6, 20);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(200, 21);
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flpStokYetkiler);
            this.tabPage2.Controls.Add(this.grbStok);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Stok";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flpStokYetkiler
            // 
            this.flpStokYetkiler.AutoScroll = true;
            this.flpStokYetkiler.Controls.Add(this.gbStok);
            this.flpStokYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpStokYetkiler.Name = "flpStokYetkiler";
            // 
            // gbStok
            // 
            this.gbStok.Controls.Add(this.ucAyar21);
            this.gbStok.Controls.Add(this.ucAyar22);
            this.gbStok.Controls.Add(this.ucAyar23);
            this.gbStok.Controls.Add(this.ucAyar24);
            this.gbStok.Controls.Add(this.ucAyar25);
            this.gbStok.Controls.Add(this.ucAyar26);
            this.gbStok.Controls.Add(this.ucAyar141);
            this.gbStok.Controls.Add(this.ucAyar218);
            this.gbStok.Controls.Add(this.ucAyar219);
            this.gbStok.Controls.Add(this.ucAyar220);
            this.gbStok.Controls.Add(this.ucAyar221);
            this.gbStok.Controls.Add(this.ucAyar222);
            this.gbStok.Controls.Add(this.ucAyar223);
            this.gbStok.Controls.Add(this.ucAyar224);
            this.gbStok.BackColor = System.Drawing.Color.White;
            this.gbStok.Name = "gbStok";
            this.gbStok.Radious = 1;
            this.gbStok.Size = new System.Drawing.Size(960, 222);
            this.gbStok.TabStop = false;
            this.gbStok.Tag = "gbKullaniciAyarlariIslemlerifrmgbStok";
            this.gbStok.Text = "Stok İşlem İzinleri";
            this.gbStok.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbStok.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbStok.TitleForeColor = System.Drawing.Color.White;
            this.gbStok.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar218
            // 
            this.ucAyar218.AyarAdi = "stok_btnYeniStok";
            this.ucAyar218.AyarDeger = "False";
            this.ucAyar218.AyarIlkDeger = "False";
            this.ucAyar218.AyarText = "Yeni Stok";
            this.ucAyar218.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar218.Location = new System.Drawing.Point(633, 79);
            this.ucAyar218.Name = "ucAyar218";
            this.ucAyar218.Size = new System.Drawing.Size(203, 42);
            this.ucAyar218.TabIndex = 0;
            // 
            // ucAyar219
            // 
            this.ucAyar219.AyarAdi = "stok_btnStokKaydet";
            this.ucAyar219.AyarDeger = "False";
            this.ucAyar219.AyarIlkDeger = "False";
            this.ucAyar219.AyarText = "Stok Kaydet";
            this.ucAyar219.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar219.Location = new System.Drawing.Point(6, 127);
            this.ucAyar219.Name = "ucAyar219";
            this.ucAyar219.Size = new System.Drawing.Size(203, 42);
            this.ucAyar219.TabIndex = 1;
            // 
            // ucAyar220
            // 
            this.ucAyar220.AyarAdi = "stok_btnStokDuzenle";
            this.ucAyar220.AyarDeger = "False";
            this.ucAyar220.AyarIlkDeger = "False";
            this.ucAyar220.AyarText = "Stok Duzenle";
            this.ucAyar220.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar220.Location = new System.Drawing.Point(215, 127);
            this.ucAyar220.Name = "ucAyar220";
            this.ucAyar220.Size = new System.Drawing.Size(203, 42);
            this.ucAyar220.TabIndex = 2;
            // 
            // ucAyar221
            // 
            this.ucAyar221.AyarAdi = "stok_btnStoksil";
            this.ucAyar221.AyarDeger = "False";
            this.ucAyar221.AyarIlkDeger = "False";
            this.ucAyar221.AyarText = "Stoksil";
            this.ucAyar221.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar221.Location = new System.Drawing.Point(424, 127);
            this.ucAyar221.Name = "ucAyar221";
            this.ucAyar221.Size = new System.Drawing.Size(203, 42);
            this.ucAyar221.TabIndex = 3;
            // 
            // ucAyar222
            // 
            this.ucAyar222.AyarAdi = "stok_btnStokGirisi";
            this.ucAyar222.AyarDeger = "False";
            this.ucAyar222.AyarIlkDeger = "False";
            this.ucAyar222.AyarText = "Stok Girisi";
            this.ucAyar222.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar222.Location = new System.Drawing.Point(633, 127);
            this.ucAyar222.Name = "ucAyar222";
            this.ucAyar222.Size = new System.Drawing.Size(203, 42);
            this.ucAyar222.TabIndex = 4;
            // 
            // ucAyar223
            // 
            this.ucAyar223.AyarAdi = "stok_btnStokCikisi";
            this.ucAyar223.AyarDeger = "False";
            this.ucAyar223.AyarIlkDeger = "False";
            this.ucAyar223.AyarText = "Stok Cikisi";
            this.ucAyar223.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar223.Location = new System.Drawing.Point(6, 175);
            this.ucAyar223.Name = "ucAyar223";
            this.ucAyar223.Size = new System.Drawing.Size(203, 42);
            this.ucAyar223.TabIndex = 5;
            // 
            // ucAyar224
            // 
            this.ucAyar224.AyarAdi = "stok_btnTopluStokRapor";
            this.ucAyar224.AyarDeger = "False";
            this.ucAyar224.AyarIlkDeger = "False";
            this.ucAyar224.AyarText = "Toplu Stok Rapor";
            this.ucAyar224.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar224.Location = new System.Drawing.Point(215, 175);
            this.ucAyar224.Name = "ucAyar224";
            this.ucAyar224.Size = new System.Drawing.Size(203, 42);
            this.ucAyar224.TabIndex = 6;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.flpBankaYetkiler);
            this.tabPage6.Controls.Add(this.grbBanka);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Banka";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // flpBankaYetkiler
            // 
            this.flpBankaYetkiler.AutoScroll = true;
            this.flpBankaYetkiler.Controls.Add(this.gbBanka);
            this.flpBankaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBankaYetkiler.Name = "flpBankaYetkiler";
            // 
            // gbBanka
            // 
            this.gbBanka.Controls.Add(this.ucAyar225);
            this.gbBanka.Controls.Add(this.ucAyar226);
            this.gbBanka.Controls.Add(this.ucAyar227);
            this.gbBanka.Controls.Add(this.ucAyar228);
            this.gbBanka.Controls.Add(this.ucAyar229);
            this.gbBanka.Controls.Add(this.ucAyar230);
            this.gbBanka.Controls.Add(this.ucAyar231);
            this.gbBanka.Controls.Add(this.ucAyar232);
            this.gbBanka.BackColor = System.Drawing.Color.White;
            this.gbBanka.Name = "gbBanka";
            this.gbBanka.Radious = 1;
            this.gbBanka.Size = new System.Drawing.Size(960, 126);
            this.gbBanka.TabStop = false;
            this.gbBanka.Tag = "gbKullaniciAyarlariIslemlerifrmgbBanka";
            this.gbBanka.Text = "Banka İşlem İzinleri";
            this.gbBanka.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbBanka.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbBanka.TitleForeColor = System.Drawing.Color.White;
            this.gbBanka.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar225
            // 
            this.ucAyar225.AyarAdi = "banka";
            this.ucAyar225.AyarDeger = "False";
            this.ucAyar225.AyarIlkDeger = "False";
            this.ucAyar225.AyarText = "Görüntüleme";
            this.ucAyar225.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar225.Location = new System.Drawing.Point(6, 31);
            this.ucAyar225.Name = "ucAyar225";
            this.ucAyar225.Size = new System.Drawing.Size(203, 42);
            this.ucAyar225.TabIndex = 0;
            this.ucAyar225.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar226
            // 
            this.ucAyar226.AyarAdi = "banka_btnRaporla";
            this.ucAyar226.AyarDeger = "False";
            this.ucAyar226.AyarIlkDeger = "False";
            this.ucAyar226.AyarText = "Raporla";
            this.ucAyar226.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar226.Location = new System.Drawing.Point(215, 31);
            this.ucAyar226.Name = "ucAyar226";
            this.ucAyar226.Size = new System.Drawing.Size(203, 42);
            this.ucAyar226.TabIndex = 1;
            // 
            // ucAyar227
            // 
            this.ucAyar227.AyarAdi = "banka_btnEkle";
            this.ucAyar227.AyarDeger = "False";
            this.ucAyar227.AyarIlkDeger = "False";
            this.ucAyar227.AyarText = "Ekle";
            this.ucAyar227.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar227.Location = new System.Drawing.Point(424, 31);
            this.ucAyar227.Name = "ucAyar227";
            this.ucAyar227.Size = new System.Drawing.Size(203, 42);
            this.ucAyar227.TabIndex = 2;
            // 
            // ucAyar228
            // 
            this.ucAyar228.AyarAdi = "banka_btnBankaSil";
            this.ucAyar228.AyarDeger = "False";
            this.ucAyar228.AyarIlkDeger = "False";
            this.ucAyar228.AyarText = "Banka Sil";
            this.ucAyar228.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar228.Location = new System.Drawing.Point(633, 31);
            this.ucAyar228.Name = "ucAyar228";
            this.ucAyar228.Size = new System.Drawing.Size(203, 42);
            this.ucAyar228.TabIndex = 3;
            // 
            // ucAyar229
            // 
            this.ucAyar229.AyarAdi = "banka_btnParaYatir";
            this.ucAyar229.AyarDeger = "False";
            this.ucAyar229.AyarIlkDeger = "False";
            this.ucAyar229.AyarText = "Para Yatir";
            this.ucAyar229.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar229.Location = new System.Drawing.Point(6, 79);
            this.ucAyar229.Name = "ucAyar229";
            this.ucAyar229.Size = new System.Drawing.Size(203, 42);
            this.ucAyar229.TabIndex = 4;
            // 
            // ucAyar230
            // 
            this.ucAyar230.AyarAdi = "banka_btnParaCekmeOdeme";
            this.ucAyar230.AyarDeger = "False";
            this.ucAyar230.AyarIlkDeger = "False";
            this.ucAyar230.AyarText = "Para Cekme Odeme";
            this.ucAyar230.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar230.Location = new System.Drawing.Point(215, 79);
            this.ucAyar230.Name = "ucAyar230";
            this.ucAyar230.Size = new System.Drawing.Size(203, 42);
            this.ucAyar230.TabIndex = 5;
            // 
            // ucAyar231
            // 
            this.ucAyar231.AyarAdi = "banka_btnDuzelt";
            this.ucAyar231.AyarDeger = "False";
            this.ucAyar231.AyarIlkDeger = "False";
            this.ucAyar231.AyarText = "Duzelt";
            this.ucAyar231.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar231.Location = new System.Drawing.Point(424, 79);
            this.ucAyar231.Name = "ucAyar231";
            this.ucAyar231.Size = new System.Drawing.Size(203, 42);
            this.ucAyar231.TabIndex = 6;
            // 
            // ucAyar232
            // 
            this.ucAyar232.AyarAdi = "banka_btnSil";
            this.ucAyar232.AyarDeger = "False";
            this.ucAyar232.AyarIlkDeger = "False";
            this.ucAyar232.AyarText = "Sil";
            this.ucAyar232.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar232.Location = new System.Drawing.Point(633, 79);
            this.ucAyar232.Name = "ucAyar232";
            this.ucAyar232.Size = new System.Drawing.Size(203, 42);
            this.ucAyar232.TabIndex = 7;
            // 
            // grbBanka
            // 
            this.grbBanka.Controls.Add(this.chbBankayaGirebilir);
            this.grbBanka.Name = "grbBanka";
            this.grbBanka.Size = new System.Drawing.Size(400, 60);
            this.grbBanka.TabStop = false;
            this.grbBanka.Visible = false;
            // 
            // chbBankayaGirebilir
            // 
            this.chbBankayaGirebilir.Location = new System.Drawing.Point(6, 20);
            this.chbBankayaGirebilir.Name = "chbBankayaGirebilir";
            this.chbBankayaGirebilir.Size = new System.Drawing.Size(200, 21);
            this.chbBankayaGirebilir.UseVisualStyleBackColor = true;
            this.chbBankayaGirebilir.CheckedChanged += new System.EventHandler(this.chbBankayaGirebilir_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.flpCekYetkiler);
            this.tabPage7.Controls.Add(this.grbCek);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Çek / Senet";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // flpCekYetkiler
            // 
            this.flpCekYetkiler.AutoScroll = true;
            this.flpCekYetkiler.Controls.Add(this.gbCekler);
            this.flpCekYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCekYetkiler.Name = "flpCekYetkiler";
            // 
            // gbCekler
            // 
            this.gbCekler.Controls.Add(this.ucAyar233);
            this.gbCekler.Controls.Add(this.ucAyar234);
            this.gbCekler.Controls.Add(this.ucAyar235);
            this.gbCekler.Controls.Add(this.ucAyar236);
            this.gbCekler.Controls.Add(this.ucAyar237);
            this.gbCekler.Controls.Add(this.ucAyar238);
            this.gbCekler.Controls.Add(this.ucAyar239);
            this.gbCekler.Controls.Add(this.ucAyar240);
            this.gbCekler.BackColor = System.Drawing.Color.White;
            this.gbCekler.Name = "gbCekler";
            this.gbCekler.Radious = 1;
            this.gbCekler.Size = new System.Drawing.Size(960, 126);
            this.gbCekler.TabStop = false;
            this.gbCekler.Tag = "gbKullaniciAyarlariIslemlerifrmgbCekler";
            this.gbCekler.Text = "Çek / Senet İşlem İzinleri";
            this.gbCekler.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbCekler.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbCekler.TitleForeColor = System.Drawing.Color.White;
            this.gbCekler.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar233
            // 
            this.ucAyar233.AyarAdi = "cek";
            this.ucAyar233.AyarDeger = "False";
            this.ucAyar233.AyarIlkDeger = "False";
            this.ucAyar233.AyarText = "Görüntüleme";
            this.ucAyar233.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar233.Location = new System.Drawing.Point(6, 31);
            this.ucAyar233.Name = "ucAyar233";
            this.ucAyar233.Size = new System.Drawing.Size(203, 42);
            this.ucAyar233.TabIndex = 0;
            this.ucAyar233.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar234
            // 
            this.ucAyar234.AyarAdi = "cek_btnAra";
            this.ucAyar234.AyarDeger = "False";
            this.ucAyar234.AyarIlkDeger = "False";
            this.ucAyar234.AyarText = "Ara";
            this.ucAyar234.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar234.Location = new System.Drawing.Point(215, 31);
            this.ucAyar234.Name = "ucAyar234";
            this.ucAyar234.Size = new System.Drawing.Size(203, 42);
            this.ucAyar234.TabIndex = 1;
            // 
            // ucAyar235
            // 
            this.ucAyar235.AyarAdi = "cek_btnYeniVerilenCek";
            this.ucAyar235.AyarDeger = "False";
            this.ucAyar235.AyarIlkDeger = "False";
            this.ucAyar235.AyarText = "Yeni Verilen Cek";
            this.ucAyar235.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar235.Location = new System.Drawing.Point(424, 31);
            this.ucAyar235.Name = "ucAyar235";
            this.ucAyar235.Size = new System.Drawing.Size(203, 42);
            this.ucAyar235.TabIndex = 2;
            // 
            // ucAyar236
            // 
            this.ucAyar236.AyarAdi = "cek_btnYeniAlinanCek";
            this.ucAyar236.AyarDeger = "False";
            this.ucAyar236.AyarIlkDeger = "False";
            this.ucAyar236.AyarText = "Yeni Alinan Cek";
            this.ucAyar236.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar236.Location = new System.Drawing.Point(633, 31);
            this.ucAyar236.Name = "ucAyar236";
            this.ucAyar236.Size = new System.Drawing.Size(203, 42);
            this.ucAyar236.TabIndex = 3;
            // 
            // ucAyar237
            // 
            this.ucAyar237.AyarAdi = "cek_btnDuzelt";
            this.ucAyar237.AyarDeger = "False";
            this.ucAyar237.AyarIlkDeger = "False";
            this.ucAyar237.AyarText = "Duzelt";
            this.ucAyar237.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar237.Location = new System.Drawing.Point(6, 79);
            this.ucAyar237.Name = "ucAyar237";
            this.ucAyar237.Size = new System.Drawing.Size(203, 42);
            this.ucAyar237.TabIndex = 4;
            // 
            // ucAyar238
            // 
            this.ucAyar238.AyarAdi = "cek_btnTahsilEt";
            this.ucAyar238.AyarDeger = "False";
            this.ucAyar238.AyarIlkDeger = "False";
            this.ucAyar238.AyarText = "Tahsil Et";
            this.ucAyar238.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar238.Location = new System.Drawing.Point(215, 79);
            this.ucAyar238.Name = "ucAyar238";
            this.ucAyar238.Size = new System.Drawing.Size(203, 42);
            this.ucAyar238.TabIndex = 5;
            // 
            // ucAyar239
            // 
            this.ucAyar239.AyarAdi = "cek_btnOdemeYap";
            this.ucAyar239.AyarDeger = "False";
            this.ucAyar239.AyarIlkDeger = "False";
            this.ucAyar239.AyarText = "Odeme Yap";
            this.ucAyar239.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar239.Location = new System.Drawing.Point(424, 79);
            this.ucAyar239.Name = "ucAyar239";
            this.ucAyar239.Size = new System.Drawing.Size(203, 42);
            this.ucAyar239.TabIndex = 6;
            // 
            // ucAyar240
            // 
            this.ucAyar240.AyarAdi = "cek_btnSil";
            this.ucAyar240.AyarDeger = "False";
            this.ucAyar240.AyarIlkDeger = "False";
            this.ucAyar240.AyarText = "Sil";
            this.ucAyar240.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar240.Location = new System.Drawing.Point(633, 79);
            this.ucAyar240.Name = "ucAyar240";
            this.ucAyar240.Size = new System.Drawing.Size(203, 42);
            this.ucAyar240.TabIndex = 7;
            // 
            // grbCek
            // 
            this.grbCek.Controls.Add(this.chbCeklereGirebilir);
            this.grbCek.Name = "grbCek";
            this.grbCek.Size = new System.Drawing.Size(400, 60);
            this.grbCek.TabStop = false;
            this.grbCek.Visible = false;
            // 
            // chbCeklereGirebilir
            // 
            this.chbCeklereGirebilir.Location = new System.Drawing.Point(6, 20);
            this.chbCeklereGirebilir.Name = "chbCeklereGirebilir";
            this.chbCeklereGirebilir.Size = new System.Drawing.Size(200, 21);
            this.chbCeklereGirebilir.UseVisualStyleBackColor = true;
            this.chbCeklereGirebilir.CheckedChanged += new System.EventHandler(this.chbCeklereGirebilir_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.flpEFaturaYetkiler);
            this.tabPage8.Controls.Add(this.grbEfatura1);
            this.tabPage8.Controls.Add(this.grbEfatura2);
            this.tabPage8.Controls.Add(this.grbEfatura3);
            this.tabPage8.Controls.Add(this.grbEfatura4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "E-Fatura";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // flpEFaturaYetkiler
            // 
            this.flpEFaturaYetkiler.AutoScroll = true;
            this.flpEFaturaYetkiler.Controls.Add(this.gbEFatura);
            this.flpEFaturaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpEFaturaYetkiler.Name = "flpEFaturaYetkiler";
            // 
            // gbEFatura
            // 
            this.gbEFatura.Controls.Add(this.ucAyar241);
            this.gbEFatura.Controls.Add(this.ucAyar242);
            this.gbEFatura.Controls.Add(this.ucAyar243);
            this.gbEFatura.Controls.Add(this.ucAyar244);
            this.gbEFatura.Controls.Add(this.ucAyar245);
            this.gbEFatura.Controls.Add(this.ucAyar246);
            this.gbEFatura.Controls.Add(this.ucAyar247);
            this.gbEFatura.Controls.Add(this.ucAyar248);
            this.gbEFatura.Controls.Add(this.ucAyar249);
            this.gbEFatura.Controls.Add(this.ucAyar250);
            this.gbEFatura.Controls.Add(this.ucAyar251);
            this.gbEFatura.Controls.Add(this.ucAyar252);
            this.gbEFatura.Controls.Add(this.ucAyar253);
            this.gbEFatura.Controls.Add(this.ucAyar254);
            this.gbEFatura.Controls.Add(this.ucAyar255);
            this.gbEFatura.Controls.Add(this.ucAyar256);
            this.gbEFatura.Controls.Add(this.ucAyar257);
            this.gbEFatura.Controls.Add(this.ucAyar258);
            this.gbEFatura.Controls.Add(this.ucAyar259);
            this.gbEFatura.Controls.Add(this.ucAyar260);
            this.gbEFatura.Controls.Add(this.ucAyar261);
            this.gbEFatura.Controls.Add(this.ucAyar262);
            this.gbEFatura.Controls.Add(this.ucAyar263);
            this.gbEFatura.Controls.Add(this.ucAyar264);
            this.gbEFatura.Controls.Add(this.ucAyar265);
            this.gbEFatura.Controls.Add(this.ucAyar266);
            this.gbEFatura.Controls.Add(this.ucAyar267);
            this.gbEFatura.Controls.Add(this.ucAyar268);
            this.gbEFatura.Controls.Add(this.ucAyar269);
            this.gbEFatura.Controls.Add(this.ucAyar270);
            this.gbEFatura.Controls.Add(this.ucAyar271);
            this.gbEFatura.Controls.Add(this.ucAyar272);
            this.gbEFatura.Controls.Add(this.ucAyar273);
            this.gbEFatura.Controls.Add(this.ucAyar274);
            this.gbEFatura.Controls.Add(this.ucAyar275);
            this.gbEFatura.Controls.Add(this.ucAyar276);
            this.gbEFatura.BackColor = System.Drawing.Color.White;
            this.gbEFatura.Name = "gbEFatura";
            this.gbEFatura.Radious = 1;
            this.gbEFatura.Size = new System.Drawing.Size(960, 462);
            this.gbEFatura.TabStop = false;
            this.gbEFatura.Tag = "gbKullaniciAyarlariIslemlerifrmgbEFatura";
            this.gbEFatura.Text = "E-Fatura İşlem İzinleri";
            this.gbEFatura.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbEFatura.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbEFatura.TitleForeColor = System.Drawing.Color.White;
            this.gbEFatura.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar241
            // 
            this.ucAyar241.AyarAdi = "efatura_tASLAKLArToolStripMenuItem";
            this.ucAyar241.AyarDeger = "False";
            this.ucAyar241.AyarIlkDeger = "False";
            this.ucAyar241.AyarText = "t ASLAKLAr";
            this.ucAyar241.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar241.Location = new System.Drawing.Point(6, 31);
            this.ucAyar241.Name = "ucAyar241";
            this.ucAyar241.Size = new System.Drawing.Size(203, 42);
            this.ucAyar241.TabIndex = 0;
            // 
            // ucAyar242
            // 
            this.ucAyar242.AyarAdi = "efatura_btnTaslakFaturaOlustur";
            this.ucAyar242.AyarDeger = "False";
            this.ucAyar242.AyarIlkDeger = "False";
            this.ucAyar242.AyarText = "Taslak Fatura Olustur";
            this.ucAyar242.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar242.Location = new System.Drawing.Point(215, 31);
            this.ucAyar242.Name = "ucAyar242";
            this.ucAyar242.Size = new System.Drawing.Size(203, 42);
            this.ucAyar242.TabIndex = 1;
            // 
            // ucAyar243
            // 
            this.ucAyar243.AyarAdi = "efatura_btnTaslakDuzenle";
            this.ucAyar243.AyarDeger = "False";
            this.ucAyar243.AyarIlkDeger = "False";
            this.ucAyar243.AyarText = "Taslak Duzenle";
            this.ucAyar243.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar243.Location = new System.Drawing.Point(424, 31);
            this.ucAyar243.Name = "ucAyar243";
            this.ucAyar243.Size = new System.Drawing.Size(203, 42);
            this.ucAyar243.TabIndex = 2;
            // 
            // ucAyar244
            // 
            this.ucAyar244.AyarAdi = "efatura_btnTaslakSil";
            this.ucAyar244.AyarDeger = "False";
            this.ucAyar244.AyarIlkDeger = "False";
            this.ucAyar244.AyarText = "Taslak Sil";
            this.ucAyar244.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar244.Location = new System.Drawing.Point(633, 31);
            this.ucAyar244.Name = "ucAyar244";
            this.ucAyar244.Size = new System.Drawing.Size(203, 42);
            this.ucAyar244.TabIndex = 3;
            // 
            // ucAyar245
            // 
            this.ucAyar245.AyarAdi = "efatura_btnTaslakFaturalandir";
            this.ucAyar245.AyarDeger = "False";
            this.ucAyar245.AyarIlkDeger = "False";
            this.ucAyar245.AyarText = "Taslak Faturalandir";
            this.ucAyar245.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar245.Location = new System.Drawing.Point(6, 79);
            this.ucAyar245.Name = "ucAyar245";
            this.ucAyar245.Size = new System.Drawing.Size(203, 42);
            this.ucAyar245.TabIndex = 4;
            // 
            // ucAyar246
            // 
            this.ucAyar246.AyarAdi = "efatura_btnTaslakYazdir";
            this.ucAyar246.AyarDeger = "False";
            this.ucAyar246.AyarIlkDeger = "False";
            this.ucAyar246.AyarText = "Taslak Yazdir";
            this.ucAyar246.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar246.Location = new System.Drawing.Point(215, 79);
            this.ucAyar246.Name = "ucAyar246";
            this.ucAyar246.Size = new System.Drawing.Size(203, 42);
            this.ucAyar246.TabIndex = 5;
            // 
            // ucAyar247
            // 
            this.ucAyar247.AyarAdi = "efatura_btnTaslakRapor";
            this.ucAyar247.AyarDeger = "False";
            this.ucAyar247.AyarIlkDeger = "False";
            this.ucAyar247.AyarText = "Taslak Rapor";
            this.ucAyar247.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar247.Location = new System.Drawing.Point(424, 79);
            this.ucAyar247.Name = "ucAyar247";
            this.ucAyar247.Size = new System.Drawing.Size(203, 42);
            this.ucAyar247.TabIndex = 6;
            // 
            // ucAyar248
            // 
            this.ucAyar248.AyarAdi = "efatura_btnTaslakPDFIndir";
            this.ucAyar248.AyarDeger = "False";
            this.ucAyar248.AyarIlkDeger = "False";
            this.ucAyar248.AyarText = "Taslak PDFIndir";
            this.ucAyar248.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar248.Location = new System.Drawing.Point(633, 79);
            this.ucAyar248.Name = "ucAyar248";
            this.ucAyar248.Size = new System.Drawing.Size(203, 42);
            this.ucAyar248.TabIndex = 7;
            // 
            // ucAyar249
            // 
            this.ucAyar249.AyarAdi = "efatura_btnTaslakXmlIndir";
            this.ucAyar249.AyarDeger = "False";
            this.ucAyar249.AyarIlkDeger = "False";
            this.ucAyar249.AyarText = "Taslak Xml Indir";
            this.ucAyar249.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar249.Location = new System.Drawing.Point(6, 127);
            this.ucAyar249.Name = "ucAyar249";
            this.ucAyar249.Size = new System.Drawing.Size(203, 42);
            this.ucAyar249.TabIndex = 8;
            // 
            // ucAyar250
            // 
            this.ucAyar250.AyarAdi = "efatura_btnTaslakExceleAktar";
            this.ucAyar250.AyarDeger = "False";
            this.ucAyar250.AyarIlkDeger = "False";
            this.ucAyar250.AyarText = "Taslak Excele Aktar";
            this.ucAyar250.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar250.Location = new System.Drawing.Point(215, 127);
            this.ucAyar250.Name = "ucAyar250";
            this.ucAyar250.Size = new System.Drawing.Size(203, 42);
            this.ucAyar250.TabIndex = 9;
            // 
            // ucAyar251
            // 
            this.ucAyar251.AyarAdi = "efatura_faturaListesiToolStripMenuItem";
            this.ucAyar251.AyarDeger = "False";
            this.ucAyar251.AyarIlkDeger = "False";
            this.ucAyar251.AyarText = "fatura Listesi";
            this.ucAyar251.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar251.Location = new System.Drawing.Point(424, 127);
            this.ucAyar251.Name = "ucAyar251";
            this.ucAyar251.Size = new System.Drawing.Size(203, 42);
            this.ucAyar251.TabIndex = 10;
            // 
            // ucAyar252
            // 
            this.ucAyar252.AyarAdi = "efatura_btnGidenYazdir";
            this.ucAyar252.AyarDeger = "False";
            this.ucAyar252.AyarIlkDeger = "False";
            this.ucAyar252.AyarText = "Giden Yazdir";
            this.ucAyar252.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar252.Location = new System.Drawing.Point(633, 127);
            this.ucAyar252.Name = "ucAyar252";
            this.ucAyar252.Size = new System.Drawing.Size(203, 42);
            this.ucAyar252.TabIndex = 11;
            // 
            // ucAyar253
            // 
            this.ucAyar253.AyarAdi = "efatura_btnGidenIptalEt";
            this.ucAyar253.AyarDeger = "False";
            this.ucAyar253.AyarIlkDeger = "False";
            this.ucAyar253.AyarText = "Giden Iptal Et";
            this.ucAyar253.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar253.Location = new System.Drawing.Point(6, 175);
            this.ucAyar253.Name = "ucAyar253";
            this.ucAyar253.Size = new System.Drawing.Size(203, 42);
            this.ucAyar253.TabIndex = 12;
            // 
            // ucAyar254
            // 
            this.ucAyar254.AyarAdi = "efatura_btnGidenEmailGonder";
            this.ucAyar254.AyarDeger = "False";
            this.ucAyar254.AyarIlkDeger = "False";
            this.ucAyar254.AyarText = "Giden Email Gonder";
            this.ucAyar254.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar254.Location = new System.Drawing.Point(215, 175);
            this.ucAyar254.Name = "ucAyar254";
            this.ucAyar254.Size = new System.Drawing.Size(203, 42);
            this.ucAyar254.TabIndex = 13;
            // 
            // ucAyar255
            // 
            this.ucAyar255.AyarAdi = "efatura_btnGidenTekrarGonder";
            this.ucAyar255.AyarDeger = "False";
            this.ucAyar255.AyarIlkDeger = "False";
            this.ucAyar255.AyarText = "Giden Tekrar Gonder";
            this.ucAyar255.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar255.Location = new System.Drawing.Point(424, 175);
            this.ucAyar255.Name = "ucAyar255";
            this.ucAyar255.Size = new System.Drawing.Size(203, 42);
            this.ucAyar255.TabIndex = 14;
            // 
            // ucAyar256
            // 
            this.ucAyar256.AyarAdi = "efatura_btnGidenLogKayitlari";
            this.ucAyar256.AyarDeger = "False";
            this.ucAyar256.AyarIlkDeger = "False";
            this.ucAyar256.AyarText = "Giden Log Kayitlari";
            this.ucAyar256.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar256.Location = new System.Drawing.Point(633, 175);
            this.ucAyar256.Name = "ucAyar256";
            this.ucAyar256.Size = new System.Drawing.Size(203, 42);
            this.ucAyar256.TabIndex = 15;
            // 
            // ucAyar257
            // 
            this.ucAyar257.AyarAdi = "efatura_btnGidenRapor";
            this.ucAyar257.AyarDeger = "False";
            this.ucAyar257.AyarIlkDeger = "False";
            this.ucAyar257.AyarText = "Giden Rapor";
            this.ucAyar257.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar257.Location = new System.Drawing.Point(6, 223);
            this.ucAyar257.Name = "ucAyar257";
            this.ucAyar257.Size = new System.Drawing.Size(203, 42);
            this.ucAyar257.TabIndex = 16;
            // 
            // ucAyar258
            // 
            this.ucAyar258.AyarAdi = "efatura_btnGidenPDFIndir";
            this.ucAyar258.AyarDeger = "False";
            this.ucAyar258.AyarIlkDeger = "False";
            this.ucAyar258.AyarText = "Giden PDFIndir";
            this.ucAyar258.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar258.Location = new System.Drawing.Point(215, 223);
            this.ucAyar258.Name = "ucAyar258";
            this.ucAyar258.Size = new System.Drawing.Size(203, 42);
            this.ucAyar258.TabIndex = 17;
            // 
            // ucAyar259
            // 
            this.ucAyar259.AyarAdi = "efatura_btnGidenXmlIndir";
            this.ucAyar259.AyarDeger = "False";
            this.ucAyar259.AyarIlkDeger = "False";
            this.ucAyar259.AyarText = "Giden Xml Indir";
            this.ucAyar259.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar259.Location = new System.Drawing.Point(424, 223);
            this.ucAyar259.Name = "ucAyar259";
            this.ucAyar259.Size = new System.Drawing.Size(203, 42);
            this.ucAyar259.TabIndex = 18;
            // 
            // ucAyar260
            // 
            this.ucAyar260.AyarAdi = "efatura_btnGidenExceleAktar";
            this.ucAyar260.AyarDeger = "False";
            this.ucAyar260.AyarIlkDeger = "False";
            this.ucAyar260.AyarText = "Giden Excele Aktar";
            this.ucAyar260.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar260.Location = new System.Drawing.Point(633, 223);
            this.ucAyar260.Name = "ucAyar260";
            this.ucAyar260.Size = new System.Drawing.Size(203, 42);
            this.ucAyar260.TabIndex = 19;
            // 
            // ucAyar261
            // 
            this.ucAyar261.AyarAdi = "efatura_btnGidenFaturaDurumKontrol";
            this.ucAyar261.AyarDeger = "False";
            this.ucAyar261.AyarIlkDeger = "False";
            this.ucAyar261.AyarText = "Giden Fatura Durum Kontrol";
            this.ucAyar261.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar261.Location = new System.Drawing.Point(6, 271);
            this.ucAyar261.Name = "ucAyar261";
            this.ucAyar261.Size = new System.Drawing.Size(203, 42);
            this.ucAyar261.TabIndex = 20;
            // 
            // ucAyar262
            // 
            this.ucAyar262.AyarAdi = "efatura_faturaListesiToolStripMenuItem1";
            this.ucAyar262.AyarDeger = "False";
            this.ucAyar262.AyarIlkDeger = "False";
            this.ucAyar262.AyarText = "fatura Listesi1";
            this.ucAyar262.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar262.Location = new System.Drawing.Point(215, 271);
            this.ucAyar262.Name = "ucAyar262";
            this.ucAyar262.Size = new System.Drawing.Size(203, 42);
            this.ucAyar262.TabIndex = 21;
            // 
            // ucAyar263
            // 
            this.ucAyar263.AyarAdi = "efatura_btnGelenOkunduIsaretle";
            this.ucAyar263.AyarDeger = "False";
            this.ucAyar263.AyarIlkDeger = "False";
            this.ucAyar263.AyarText = "Gelen Okundu Isaretle";
            this.ucAyar263.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar263.Location = new System.Drawing.Point(424, 271);
            this.ucAyar263.Name = "ucAyar263";
            this.ucAyar263.Size = new System.Drawing.Size(203, 42);
            this.ucAyar263.TabIndex = 22;
            // 
            // ucAyar264
            // 
            this.ucAyar264.AyarAdi = "efatura_btnGelenYazdir";
            this.ucAyar264.AyarDeger = "False";
            this.ucAyar264.AyarIlkDeger = "False";
            this.ucAyar264.AyarText = "Gelen Yazdir";
            this.ucAyar264.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar264.Location = new System.Drawing.Point(633, 271);
            this.ucAyar264.Name = "ucAyar264";
            this.ucAyar264.Size = new System.Drawing.Size(203, 42);
            this.ucAyar264.TabIndex = 23;
            // 
            // ucAyar265
            // 
            this.ucAyar265.AyarAdi = "efatura_btnGelenOnayla";
            this.ucAyar265.AyarDeger = "False";
            this.ucAyar265.AyarIlkDeger = "False";
            this.ucAyar265.AyarText = "Gelen Onayla";
            this.ucAyar265.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar265.Location = new System.Drawing.Point(6, 319);
            this.ucAyar265.Name = "ucAyar265";
            this.ucAyar265.Size = new System.Drawing.Size(203, 42);
            this.ucAyar265.TabIndex = 24;
            // 
            // ucAyar266
            // 
            this.ucAyar266.AyarAdi = "efatura_btnGelenReddet";
            this.ucAyar266.AyarDeger = "False";
            this.ucAyar266.AyarIlkDeger = "False";
            this.ucAyar266.AyarText = "Gelen Reddet";
            this.ucAyar266.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar266.Location = new System.Drawing.Point(215, 319);
            this.ucAyar266.Name = "ucAyar266";
            this.ucAyar266.Size = new System.Drawing.Size(203, 42);
            this.ucAyar266.TabIndex = 25;
            // 
            // ucAyar267
            // 
            this.ucAyar267.AyarAdi = "efatura_btnGelenLogKayitlari";
            this.ucAyar267.AyarDeger = "False";
            this.ucAyar267.AyarIlkDeger = "False";
            this.ucAyar267.AyarText = "Gelen Log Kayitlari";
            this.ucAyar267.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar267.Location = new System.Drawing.Point(424, 319);
            this.ucAyar267.Name = "ucAyar267";
            this.ucAyar267.Size = new System.Drawing.Size(203, 42);
            this.ucAyar267.TabIndex = 26;
            // 
            // ucAyar268
            // 
            this.ucAyar268.AyarAdi = "efatura_btnGelenRapor";
            this.ucAyar268.AyarDeger = "False";
            this.ucAyar268.AyarIlkDeger = "False";
            this.ucAyar268.AyarText = "Gelen Rapor";
            this.ucAyar268.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar268.Location = new System.Drawing.Point(633, 319);
            this.ucAyar268.Name = "ucAyar268";
            this.ucAyar268.Size = new System.Drawing.Size(203, 42);
            this.ucAyar268.TabIndex = 27;
            // 
            // ucAyar269
            // 
            this.ucAyar269.AyarAdi = "efatura_btnGelenPDFIndir";
            this.ucAyar269.AyarDeger = "False";
            this.ucAyar269.AyarIlkDeger = "False";
            this.ucAyar269.AyarText = "Gelen PDFIndir";
            this.ucAyar269.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar269.Location = new System.Drawing.Point(6, 367);
            this.ucAyar269.Name = "ucAyar269";
            this.ucAyar269.Size = new System.Drawing.Size(203, 42);
            this.ucAyar269.TabIndex = 28;
            // 
            // ucAyar270
            // 
            this.ucAyar270.AyarAdi = "efatura_btnGelenXmlIndir";
            this.ucAyar270.AyarDeger = "False";
            this.ucAyar270.AyarIlkDeger = "False";
            this.ucAyar270.AyarText = "Gelen Xml Indir";
            this.ucAyar270.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar270.Location = new System.Drawing.Point(215, 367);
            this.ucAyar270.Name = "ucAyar270";
            this.ucAyar270.Size = new System.Drawing.Size(203, 42);
            this.ucAyar270.TabIndex = 29;
            // 
            // ucAyar271
            // 
            this.ucAyar271.AyarAdi = "efatura_btnGelenExceleAktar";
            this.ucAyar271.AyarDeger = "False";
            this.ucAyar271.AyarIlkDeger = "False";
            this.ucAyar271.AyarText = "Gelen Excele Aktar";
            this.ucAyar271.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar271.Location = new System.Drawing.Point(424, 367);
            this.ucAyar271.Name = "ucAyar271";
            this.ucAyar271.Size = new System.Drawing.Size(203, 42);
            this.ucAyar271.TabIndex = 30;
            // 
            // ucAyar272
            // 
            this.ucAyar272.AyarAdi = "efatura_onayBekleyenlerToolStripMenuItem";
            this.ucAyar272.AyarDeger = "False";
            this.ucAyar272.AyarIlkDeger = "False";
            this.ucAyar272.AyarText = "onay Bekleyenler";
            this.ucAyar272.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar272.Location = new System.Drawing.Point(633, 367);
            this.ucAyar272.Name = "ucAyar272";
            this.ucAyar272.Size = new System.Drawing.Size(203, 42);
            this.ucAyar272.TabIndex = 31;
            // 
            // ucAyar273
            // 
            this.ucAyar273.AyarAdi = "efatura_onayBekleyenlerToolStripMenuItem1";
            this.ucAyar273.AyarDeger = "False";
            this.ucAyar273.AyarIlkDeger = "False";
            this.ucAyar273.AyarText = "onay Bekleyenler1";
            this.ucAyar273.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar273.Location = new System.Drawing.Point(6, 415);
            this.ucAyar273.Name = "ucAyar273";
            this.ucAyar273.Size = new System.Drawing.Size(203, 42);
            this.ucAyar273.TabIndex = 32;
            // 
            // ucAyar274
            // 
            this.ucAyar274.AyarAdi = "efatura_onayBekliyorToolStripMenuItem";
            this.ucAyar274.AyarDeger = "False";
            this.ucAyar274.AyarIlkDeger = "False";
            this.ucAyar274.AyarText = "onay Bekliyor";
            this.ucAyar274.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar274.Location = new System.Drawing.Point(215, 415);
            this.ucAyar274.Name = "ucAyar274";
            this.ucAyar274.Size = new System.Drawing.Size(203, 42);
            this.ucAyar274.TabIndex = 33;
            // 
            // ucAyar275
            // 
            this.ucAyar275.AyarAdi = "efatura_muKELLEFLiSTESiToolStripMenuItem";
            this.ucAyar275.AyarDeger = "False";
            this.ucAyar275.AyarIlkDeger = "False";
            this.ucAyar275.AyarText = "mu KELLEFLi STESi";
            this.ucAyar275.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar275.Location = new System.Drawing.Point(424, 415);
            this.ucAyar275.Name = "ucAyar275";
            this.ucAyar275.Size = new System.Drawing.Size(203, 42);
            this.ucAyar275.TabIndex = 34;
            // 
            // ucAyar276
            // 
            this.ucAyar276.AyarAdi = "efatura_aYARLARToolStripMenuItem";
            this.ucAyar276.AyarDeger = "False";
            this.ucAyar276.AyarIlkDeger = "False";
            this.ucAyar276.AyarText = "a YARLAR";
            this.ucAyar276.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar276.Location = new System.Drawing.Point(633, 415);
            this.ucAyar276.Name = "ucAyar276";
            this.ucAyar276.Size = new System.Drawing.Size(203, 42);
            this.ucAyar276.TabIndex = 35;
            // 
            // grbEfatura1
            // 
            this.grbEfatura1.Controls.Add(this.chbefaturagireblir);
            this.grbEfatura1.Name = "grbEfatura1";
            this.grbEfatura1.Size = new System.Drawing.Size(400, 60);
            this.grbEfatura1.TabStop = false;
            this.grbEfatura1.Visible = false;
            // 
            // chbefaturagireblir
            // 
            this.chbefaturagireblir.Location = new System.Drawing.Point(6, 20);
            this.chbefaturagireblir.Name = "chbefaturagireblir";
            this.chbefaturagireblir.Size = new System.Drawing.Size(200, 21);
            this.chbefaturagireblir.UseVisualStyleBackColor = true;
            this.chbefaturagireblir.CheckedChanged += new System.EventHandler(this.chbefaturagireblir_CheckedChanged);
            // 
            // grbEfatura2
            // 
            this.grbEfatura2.Name = "grbEfatura2";
            this.grbEfatura2.Size = new System.Drawing.Size(400, 60);
            this.grbEfatura2.TabStop = false;
            this.grbEfatura2.Visible = false;
            // 
            // grbEfatura3
            // 
            this.grbEfatura3.Name = "grbEfatura3";
            this.grbEfatura3.Size = new System.Drawing.Size(400, 60);
            this.grbEfatura3.TabStop = false;
            this.grbEfatura3.Visible = false;
            // 
            // grbEfatura4
            // 
            this.grbEfatura4.Name = "grbEfatura4";
            this.grbEfatura4.Size = new System.Drawing.Size(400, 60);
            this.grbEfatura4.TabStop = false;
            this.grbEfatura4.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.flpTeklifYetkiler);
            this.tabPage9.Controls.Add(this.grbSiparis);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Teklif / Sipariş";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // flpTeklifYetkiler
            // 
            this.flpTeklifYetkiler.AutoScroll = true;
            this.flpTeklifYetkiler.Controls.Add(this.gbTeklif);
            this.flpTeklifYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTeklifYetkiler.Name = "flpTeklifYetkiler";
            // 
            // gbTeklif
            // 
            this.gbTeklif.Controls.Add(this.ucAyar277);
            this.gbTeklif.Controls.Add(this.ucAyar278);
            this.gbTeklif.Controls.Add(this.ucAyar279);
            this.gbTeklif.Controls.Add(this.ucAyar280);
            this.gbTeklif.Controls.Add(this.ucAyar281);
            this.gbTeklif.Controls.Add(this.ucAyar282);
            this.gbTeklif.Controls.Add(this.ucAyar283);
            this.gbTeklif.Controls.Add(this.ucAyar284);
            this.gbTeklif.Controls.Add(this.ucAyar285);
            this.gbTeklif.Controls.Add(this.ucAyar286);
            this.gbTeklif.Controls.Add(this.ucAyar287);
            this.gbTeklif.Controls.Add(this.ucAyar288);
            this.gbTeklif.Controls.Add(this.ucAyar289);
            this.gbTeklif.Controls.Add(this.ucAyar290);
            this.gbTeklif.BackColor = System.Drawing.Color.White;
            this.gbTeklif.Name = "gbTeklif";
            this.gbTeklif.Radious = 1;
            this.gbTeklif.Size = new System.Drawing.Size(960, 222);
            this.gbTeklif.TabStop = false;
            this.gbTeklif.Tag = "gbKullaniciAyarlariIslemlerifrmgbTeklif";
            this.gbTeklif.Text = "Teklif / Sipariş İşlem İzinleri";
            this.gbTeklif.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbTeklif.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbTeklif.TitleForeColor = System.Drawing.Color.White;
            this.gbTeklif.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar277
            // 
            this.ucAyar277.AyarAdi = "teklif_btnTeklifSiparis";
            this.ucAyar277.AyarDeger = "False";
            this.ucAyar277.AyarIlkDeger = "False";
            this.ucAyar277.AyarText = "Teklif Siparis";
            this.ucAyar277.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar277.Location = new System.Drawing.Point(6, 31);
            this.ucAyar277.Name = "ucAyar277";
            this.ucAyar277.Size = new System.Drawing.Size(203, 42);
            this.ucAyar277.TabIndex = 0;
            this.ucAyar277.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar278
            // 
            this.ucAyar278.AyarAdi = "teklif_btnYeniVerilenTeklif";
            this.ucAyar278.AyarDeger = "False";
            this.ucAyar278.AyarIlkDeger = "False";
            this.ucAyar278.AyarText = "Yeni Verilen Teklif";
            this.ucAyar278.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar278.Location = new System.Drawing.Point(215, 31);
            this.ucAyar278.Name = "ucAyar278";
            this.ucAyar278.Size = new System.Drawing.Size(203, 42);
            this.ucAyar278.TabIndex = 1;
            // 
            // ucAyar279
            // 
            this.ucAyar279.AyarAdi = "teklif_btnYeniAlinanTeklif";
            this.ucAyar279.AyarDeger = "False";
            this.ucAyar279.AyarIlkDeger = "False";
            this.ucAyar279.AyarText = "Yeni Alinan Teklif";
            this.ucAyar279.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar279.Location = new System.Drawing.Point(424, 31);
            this.ucAyar279.Name = "ucAyar279";
            this.ucAyar279.Size = new System.Drawing.Size(203, 42);
            this.ucAyar279.TabIndex = 2;
            // 
            // ucAyar280
            // 
            this.ucAyar280.AyarAdi = "teklif_btnYeniVerilenSiparis";
            this.ucAyar280.AyarDeger = "False";
            this.ucAyar280.AyarIlkDeger = "False";
            this.ucAyar280.AyarText = "Yeni Verilen Siparis";
            this.ucAyar280.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar280.Location = new System.Drawing.Point(633, 31);
            this.ucAyar280.Name = "ucAyar280";
            this.ucAyar280.Size = new System.Drawing.Size(203, 42);
            this.ucAyar280.TabIndex = 3;
            // 
            // ucAyar281
            // 
            this.ucAyar281.AyarAdi = "teklif_btnYeniAlinanSiparis";
            this.ucAyar281.AyarDeger = "False";
            this.ucAyar281.AyarIlkDeger = "False";
            this.ucAyar281.AyarText = "Yeni Alinan Siparis";
            this.ucAyar281.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar281.Location = new System.Drawing.Point(6, 79);
            this.ucAyar281.Name = "ucAyar281";
            this.ucAyar281.Size = new System.Drawing.Size(203, 42);
            this.ucAyar281.TabIndex = 4;
            // 
            // ucAyar282
            // 
            this.ucAyar282.AyarAdi = "teklif_btnDuzeltTeklifSiparis";
            this.ucAyar282.AyarDeger = "False";
            this.ucAyar282.AyarIlkDeger = "False";
            this.ucAyar282.AyarText = "Duzelt Teklif Siparis";
            this.ucAyar282.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar282.Location = new System.Drawing.Point(215, 79);
            this.ucAyar282.Name = "ucAyar282";
            this.ucAyar282.Size = new System.Drawing.Size(203, 42);
            this.ucAyar282.TabIndex = 5;
            // 
            // ucAyar283
            // 
            this.ucAyar283.AyarAdi = "teklif_btnSilTeklifSiparis";
            this.ucAyar283.AyarDeger = "False";
            this.ucAyar283.AyarIlkDeger = "False";
            this.ucAyar283.AyarText = "Sil Teklif Siparis";
            this.ucAyar283.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar283.Location = new System.Drawing.Point(424, 79);
            this.ucAyar283.Name = "ucAyar283";
            this.ucAyar283.Size = new System.Drawing.Size(203, 42);
            this.ucAyar283.TabIndex = 6;
            // 
            // ucAyar284
            // 
            this.ucAyar284.AyarAdi = "teklif_btnIptalEtTeklifSiparis";
            this.ucAyar284.AyarDeger = "False";
            this.ucAyar284.AyarIlkDeger = "False";
            this.ucAyar284.AyarText = "Iptal Et Teklif Siparis";
            this.ucAyar284.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar284.Location = new System.Drawing.Point(633, 79);
            this.ucAyar284.Name = "ucAyar284";
            this.ucAyar284.Size = new System.Drawing.Size(203, 42);
            this.ucAyar284.TabIndex = 7;
            // 
            // ucAyar285
            // 
            this.ucAyar285.AyarAdi = "teklif_btnRaporAl";
            this.ucAyar285.AyarDeger = "False";
            this.ucAyar285.AyarIlkDeger = "False";
            this.ucAyar285.AyarText = "Rapor Al";
            this.ucAyar285.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar285.Location = new System.Drawing.Point(6, 127);
            this.ucAyar285.Name = "ucAyar285";
            this.ucAyar285.Size = new System.Drawing.Size(203, 42);
            this.ucAyar285.TabIndex = 8;
            // 
            // ucAyar286
            // 
            this.ucAyar286.AyarAdi = "teklif_btnBasTeklifSiparis";
            this.ucAyar286.AyarDeger = "False";
            this.ucAyar286.AyarIlkDeger = "False";
            this.ucAyar286.AyarText = "Bas Teklif Siparis";
            this.ucAyar286.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar286.Location = new System.Drawing.Point(215, 127);
            this.ucAyar286.Name = "ucAyar286";
            this.ucAyar286.Size = new System.Drawing.Size(203, 42);
            this.ucAyar286.TabIndex = 9;
            // 
            // ucAyar287
            // 
            this.ucAyar287.AyarAdi = "teklif_btnAlinanTeklifVerilenSipariseDonustur";
            this.ucAyar287.AyarDeger = "False";
            this.ucAyar287.AyarIlkDeger = "False";
            this.ucAyar287.AyarText = "Alinan Teklif Verilen Siparise Donustur";
            this.ucAyar287.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar287.Location = new System.Drawing.Point(424, 127);
            this.ucAyar287.Name = "ucAyar287";
            this.ucAyar287.Size = new System.Drawing.Size(203, 42);
            this.ucAyar287.TabIndex = 10;
            // 
            // ucAyar288
            // 
            this.ucAyar288.AyarAdi = "teklif_btnVerilenTeklifAlinanSipariseDonustur";
            this.ucAyar288.AyarDeger = "False";
            this.ucAyar288.AyarIlkDeger = "False";
            this.ucAyar288.AyarText = "Verilen Teklif Alinan Siparise Donustur";
            this.ucAyar288.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar288.Location = new System.Drawing.Point(633, 127);
            this.ucAyar288.Name = "ucAyar288";
            this.ucAyar288.Size = new System.Drawing.Size(203, 42);
            this.ucAyar288.TabIndex = 11;
            // 
            // ucAyar289
            // 
            this.ucAyar289.AyarAdi = "teklif_btnAlinanSiparisIrsaliyeDonustur";
            this.ucAyar289.AyarDeger = "False";
            this.ucAyar289.AyarIlkDeger = "False";
            this.ucAyar289.AyarText = "Alinan Siparis Irsaliye Donustur";
            this.ucAyar289.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar289.Location = new System.Drawing.Point(6, 175);
            this.ucAyar289.Name = "ucAyar289";
            this.ucAyar289.Size = new System.Drawing.Size(203, 42);
            this.ucAyar289.TabIndex = 12;
            // 
            // ucAyar290
            // 
            this.ucAyar290.AyarAdi = "teklif_btnVerilenSiparisFaturaDonustur";
            this.ucAyar290.AyarDeger = "False";
            this.ucAyar290.AyarIlkDeger = "False";
            this.ucAyar290.AyarText = "Verilen Siparis Fatura Donustur";
            this.ucAyar290.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar290.Location = new System.Drawing.Point(215, 175);
            this.ucAyar290.Name = "ucAyar290";
            this.ucAyar290.Size = new System.Drawing.Size(203, 42);
            this.ucAyar290.TabIndex = 13;
            // 
            // grbSiparis
            // 
            this.grbSiparis.Controls.Add(this.chbTeklifGirebilir);
            this.grbSiparis.Name = "grbSiparis";
            this.grbSiparis.Size = new System.Drawing.Size(400, 60);
            this.grbSiparis.TabStop = false;
            this.grbSiparis.Visible = false;
            // 
            // chbTeklifGirebilir
            // 
            this.chbTeklifGirebilir.Location = new System.Drawing.Point(6, 20);
            this.chbTeklifGirebilir.Name = "chbTeklifGirebilir";
            this.chbTeklifGirebilir.Size = new System.Drawing.Size(200, 21);
            this.chbTeklifGirebilir.UseVisualStyleBackColor = true;
            this.chbTeklifGirebilir.CheckedChanged += new System.EventHandler(this.chbTeklifGirebilir_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.flpGelirGider);
            this.tabPage10.Controls.Add(this.flpUretim);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Gelir / Gider - Üretim";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // flpGelirGider
            // 
            this.flpGelirGider.AutoScroll = true;
            this.flpGelirGider.Controls.Add(this.gbGelirGider);
            this.flpGelirGider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGelirGider.Name = "flpGelirGider";
            // 
            // gbGelirGider
            // 
            this.gbGelirGider.BackColor = System.Drawing.Color.White;
            this.gbGelirGider.Name = "gbGelirGider";
            this.gbGelirGider.Radious = 1;
            this.gbGelirGider.Size = new System.Drawing.Size(960, 60);
            this.gbGelirGider.TabStop = false;
            this.gbGelirGider.Tag = "gbKullaniciAyarlariIslemlerifrmgbGelirGider";
            this.gbGelirGider.Text = "Gelir / Gider İşlem İzinleri";
            this.gbGelirGider.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbGelirGider.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbGelirGider.TitleForeColor = System.Drawing.Color.White;
            this.gbGelirGider.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // ucAyar21
            // 
            this.ucAyar21.AyarAdi = "stok";
            this.ucAyar21.AyarDeger = "False";
            this.ucAyar21.AyarIlkDeger = "False";
            this.ucAyar21.AyarText = "Stok Görüntüleme";
            this.ucAyar21.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar21.Location = new System.Drawing.Point(6, 31);
            this.ucAyar21.Name = "ucAyar21";
            this.ucAyar21.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // flpUretim
            // 
            this.flpUretim.Controls.Add(this.checkBox16);
            this.flpUretim.Controls.Add(this.checkBox17);
            this.flpUretim.Controls.Add(this.checkBox18);
            this.flpUretim.Controls.Add(this.checkBox19);
            this.flpUretim.Controls.Add(this.checkBox20);
            this.flpUretim.Controls.Add(this.checkBox21);
            this.flpUretim.Controls.Add(this.checkBox22);
            this.flpUretim.Controls.Add(this.checkBox23);
            this.flpUretim.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpUretim.Name = "flpUretim";
            this.flpUretim.Size = new System.Drawing.Size(983, 110);
            // 
            // checkBox16
            // 
            this.checkBox16.AyarAdi = "UretimfrmUrunOlustur";
            this.checkBox16.AyarDeger = "False";
            this.checkBox16.AyarIlkDeger = "False";
            this.checkBox16.AyarText = "Ürün Oluştur";
            this.checkBox16.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox17
            // 
            this.checkBox17.AyarAdi = "UretimfrmUretimYap";
            this.checkBox17.AyarDeger = "False";
            this.checkBox17.AyarIlkDeger = "False";
            this.checkBox17.AyarText = "Üretim Yap";
            this.checkBox17.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox18
            // 
            this.checkBox18.AyarAdi = "UretimfrmHammaddeDurumu";
            this.checkBox18.AyarDeger = "False";
            this.checkBox18.AyarIlkDeger = "False";
            this.checkBox18.AyarText = "Hammadde Durumu";
            this.checkBox18.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox19
            // 
            this.checkBox19.AyarAdi = "UretimfrmUrunSil";
            this.checkBox19.AyarDeger = "False";
            this.checkBox19.AyarIlkDeger = "False";
            this.checkBox19.AyarText = "Ürün Sil";
            this.checkBox19.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox20
            // 
            this.checkBox20.AyarAdi = "UretimfrmRapor";
            this.checkBox20.AyarDeger = "False";
            this.checkBox20.AyarIlkDeger = "False";
            this.checkBox20.AyarText = "Üretim Rapor";
            this.checkBox20.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox21
            // 
            this.checkBox21.AyarAdi = "UretimfrmHammaddeEkle";
            this.checkBox21.AyarDeger = "False";
            this.checkBox21.AyarIlkDeger = "False";
            this.checkBox21.AyarText = "Hammadde Ekle";
            this.checkBox21.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox22
            // 
            this.checkBox22.AyarAdi = "UretimfrmHammaddeDuzenle";
            this.checkBox22.AyarDeger = "False";
            this.checkBox22.AyarIlkDeger = "False";
            this.checkBox22.AyarText = "Hammadde Düzenle";
            this.checkBox22.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(203, 42);
            // 
            // checkBox23
            // 
            this.checkBox23.AyarAdi = "UretimfrmHammaddeSil";
            this.checkBox23.AyarDeger = "False";
            this.checkBox23.AyarIlkDeger = "False";
            this.checkBox23.AyarText = "Hammadde Sil";
            this.checkBox23.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(203, 42);
            this.InitializeComponentPart2();
            // 
            // grbKasa
            // 
            this.grbKasa.Controls.Add(this.chbKasayaGirebilir);
            this.grbKasa.Location = new System.Drawing.Point(6, 30);
            this.grbKasa.Name = "grbKasa";
            this.grbKasa.Size = new System.Drawing.Size(964, 80);
            this.grbKasa.TabStop = false;
            this.grbKasa.Text = "Kasa İşlem İzinleri";
            this.grbKasa.Visible = false;
            // 
            // chbKasayaGirebilir
            // 
            this.chbKasayaGirebilir.AutoSize = true;
            this.chbKasayaGirebilir.Location = new System.Drawing.Point(6, 45);
            this.chbKasayaGirebilir.Name = "chbKasayaGirebilir";
            this.chbKasayaGirebilir.Text = "Kasa Görüntüleme Yetkisi";
            this.chbKasayaGirebilir.UseVisualStyleBackColor = true;
            this.chbKasayaGirebilir.CheckedChanged += new System.EventHandler(this.chbKasayaGirebilir_CheckedChanged);
            // 
            // chbGirisYap
            // 
            this.chbGirisYap.AutoSize = true;
            this.chbGirisYap.Location = new System.Drawing.Point(156, 45);
            this.chbGirisYap.Name = "chbGirisYap";
            this.chbGirisYap.Text = "Giriş Yap";
            this.chbGirisYap.UseVisualStyleBackColor = true;
            // 
            // chbCikisYap
            // 
            this.chbCikisYap.AutoSize = true;
            this.chbCikisYap.Location = new System.Drawing.Point(306, 45);
            this.chbCikisYap.Name = "chbCikisYap";
            this.chbCikisYap.Text = "Çıkış Yap";
            this.chbCikisYap.UseVisualStyleBackColor = true;
            // 
            // chbKasaDuzelt
            // 
            this.chbKasaDuzelt.AutoSize = true;
            this.chbKasaDuzelt.Location = new System.Drawing.Point(456, 45);
            this.chbKasaDuzelt.Name = "chbKasaDuzelt";
            this.chbKasaDuzelt.Text = "Düzelt";
            this.chbKasaDuzelt.UseVisualStyleBackColor = true;
            // 
            // chbKasaSil
            // 
            this.chbKasaSil.AutoSize = true;
            this.chbKasaSil.Location = new System.Drawing.Point(606, 45);
            this.chbKasaSil.Name = "chbKasaSil";
            this.chbKasaSil.Text = "Sil";
            this.chbKasaSil.UseVisualStyleBackColor = true;
            // 
            // chbYazdir
            // 
            this.chbYazdir.AutoSize = true;
            this.chbYazdir.Location = new System.Drawing.Point(756, 45);
            this.chbYazdir.Name = "chbYazdir";
            this.chbYazdir.Text = "Yazdır";
            this.chbYazdir.UseVisualStyleBackColor = true;
            // 
            // KullaniciAyarlariIslemlerifrm
            // 
            this.ClientSize = new System.Drawing.Size(997, 580);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlUst);
            this.Name = "KullaniciAyarlariIslemlerifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı İşlemleri";
            this.Load += new System.EventHandler(this.KullaniciAyarlariIslemlerifrm_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.CheckBox chbCikisYap;
        public System.Windows.Forms.CheckBox chbFaturaBas;
        public System.Windows.Forms.CheckBox chbFaturaSil;
        public System.Windows.Forms.CheckBox chbFaturayaGirebilir;
        public System.Windows.Forms.CheckBox chbGirisYap;
        public System.Windows.Forms.CheckBox chbHizliTaksitlendir;
        public System.Windows.Forms.CheckBox chbIrsaliyeFaturalandir;
        public System.Windows.Forms.CheckBox chbIrsaliyeYazdir;
        public System.Windows.Forms.CheckBox chbKasaDuzelt;
        public System.Windows.Forms.CheckBox chbKasaSil;
        public System.Windows.Forms.CheckBox chbMakbuzBas;
        public System.Windows.Forms.CheckBox chbRaporAl;
        public System.Windows.Forms.CheckBox chbSatisFiyatUpdate;
        public System.Windows.Forms.CheckBox chbSatisYapGirebilir;
        public System.Windows.Forms.CheckBox chbStokCikisi;
        public System.Windows.Forms.CheckBox chbStokDuzenle;
        public System.Windows.Forms.CheckBox chbStokEtiketBas;
        public System.Windows.Forms.CheckBox chbStokGirisi;
        public System.Windows.Forms.CheckBox chbStokHareket;
        public System.Windows.Forms.CheckBox chbStokIslemDuzelt;
        public System.Windows.Forms.CheckBox chbStokIslemSil;
        public System.Windows.Forms.CheckBox chbStokKartaGirebilir;
        public System.Windows.Forms.CheckBox chbStokKaydet;
        public System.Windows.Forms.CheckBox chbStoksil;
        public System.Windows.Forms.CheckBox chbStoksuzUrunEkleme;
        public System.Windows.Forms.CheckBox chbTaksitDuzenle;
        public System.Windows.Forms.CheckBox chbTaksitIslIadeEt;
        public System.Windows.Forms.CheckBox chbTaksitIslTahsilEt;
        public System.Windows.Forms.CheckBox chbTaksitSil;
        public System.Windows.Forms.CheckBox chbTaksitTakibeGirebilir;
        public System.Windows.Forms.CheckBox chbTopluStokRapor;
        public System.Windows.Forms.CheckBox chbYazdir;
        public System.Windows.Forms.CheckBox chbYeniAlisFaturasi;
        public System.Windows.Forms.CheckBox chbYeniIrsaliye;
        public System.Windows.Forms.CheckBox chbYeniSatisFaturasi;
        public System.Windows.Forms.CheckBox chbYeniStok;
        public System.Windows.Forms.CheckBox checkBox15;
        public System.Windows.Forms.CheckBox chkSatisMustahsilStopajGenelToplamDus;
        public System.Windows.Forms.CheckBox chkSatisSonFiyatGoster;
        public System.Windows.Forms.CheckBox chnSubedenSubeyeStokAktar;
        public System.Windows.Forms.FlowLayoutPanel flpFaturaYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpKasaYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpTaksitYetkiler;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbFaturalar;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbKasa;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbTaksit;
        public System.Windows.Forms.GroupBox grbFatura;
        public System.Windows.Forms.GroupBox grbKasa;
        public System.Windows.Forms.GroupBox grbTaksit;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtFaturaIlkAcilisLimit;
        public System.Windows.Forms.TextBox txtSatisFrmMaxIskonto;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar10;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar134;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar135;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar136;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar137;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar138;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar2;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar28;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar29;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar3;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar30;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar31;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar32;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar33;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar34;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar45;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar51;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar52;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar53;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar54;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar55;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar56;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar57;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar58;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar59;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar6;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar67;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar68;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar69;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar70;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar71;
        public System.Windows.Forms.GroupBox grbStok;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TabPage tabPage5;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar141;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar22;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar23;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar24;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar25;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar26;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbCariler;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbBanka;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbCekler;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbEFatura;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbStok;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbTeklif;
        public KullaniciKontrolKütüphane.GroupBoxBLS gbGelirGider;
        public System.Windows.Forms.FlowLayoutPanel flpBankaYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpCekYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpEFaturaYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpStokYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpTeklifYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpYetkiler;
        public System.Windows.Forms.FlowLayoutPanel flpGelirGider;
        public System.Windows.Forms.TextBox txtKullaniciAdi;
        public System.Windows.Forms.TextBox txtSifre;
        public System.Windows.Forms.ComboBox cbSubeler;
        public System.Windows.Forms.ProgressBar pbKullaniciIslemIlerle;
        public System.Windows.Forms.CheckBox chbYonetim;
        public System.Windows.Forms.CheckBox chkHizliSatisProgramKurCek;
        public System.Windows.Forms.CheckBox chbCariKartaGirebilir;
        public System.Windows.Forms.CheckBox chbKasayaGirebilir;
        public System.Windows.Forms.CheckBox chbBankayaGirebilir;
        public System.Windows.Forms.CheckBox chbCeklereGirebilir;
        public System.Windows.Forms.CheckBox chbefaturagireblir;
        public System.Windows.Forms.CheckBox chbTeklifGirebilir;
        public System.Windows.Forms.CheckBox checkBox14;
        public System.Windows.Forms.GroupBox grbCari;
        public System.Windows.Forms.GroupBox grbBanka;
        public System.Windows.Forms.GroupBox grbCek;
        public System.Windows.Forms.GroupBox grbEfatura1;
        public System.Windows.Forms.GroupBox grbEfatura2;
        public System.Windows.Forms.GroupBox grbEfatura3;
        public System.Windows.Forms.GroupBox grbEfatura4;
        public System.Windows.Forms.GroupBox grbSiparis;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btnKaydet;
        public System.Windows.Forms.Button btnEkAyarlar;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar21;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox16;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox17;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox18;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox19;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox20;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox21;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox22;
        public Csharp_Elnovan_Muhasebe.ucAyar checkBox23;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.TabPage tabPage8;
        public System.Windows.Forms.TabPage tabPage9;
        public System.Windows.Forms.TabPage tabPage10;
        public System.Windows.Forms.Panel pnlUst;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.FlowLayoutPanel flpUretim;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar200;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar201;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar202;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar203;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar204;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar205;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar206;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar207;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar208;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar209;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar210;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar211;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar212;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar213;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar214;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar215;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar216;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar217;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar218;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar219;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar220;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar221;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar222;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar223;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar224;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar225;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar226;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar227;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar228;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar229;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar230;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar231;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar232;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar233;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar234;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar235;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar236;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar237;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar238;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar239;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar240;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar241;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar242;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar243;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar244;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar245;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar246;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar247;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar248;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar249;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar250;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar251;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar252;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar253;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar254;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar255;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar256;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar257;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar258;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar259;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar260;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar261;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar262;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar263;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar264;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar265;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar266;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar267;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar268;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar269;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar270;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar271;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar272;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar273;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar274;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar275;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar276;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar277;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar278;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar279;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar280;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar281;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar282;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar283;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar284;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar285;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar286;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar287;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar288;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar289;
        public Csharp_Elnovan_Muhasebe.ucAyar ucAyar290;
    }
}
