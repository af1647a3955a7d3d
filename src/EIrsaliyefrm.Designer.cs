namespace Csharp_Elnovan_Muhasebe
{
    partial class EIrsaliyefrm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbcEirsaliye = new System.Windows.Forms.TabControl();
            this.tpGidenIrsaliyeler = new System.Windows.Forms.TabPage();
            this.tpGelenIrsaliyeler = new System.Windows.Forms.TabPage();
            this.tpTaslaklar = new System.Windows.Forms.TabPage();
            this.tpEmailAyarlari = new System.Windows.Forms.TabPage();
            this.dgvTaslaklar = new System.Windows.Forms.DataGridView();
            this.grpbTaslak = new System.Windows.Forms.GroupBox();
            this.txtTaslakETTN = new System.Windows.Forms.TextBox();
            this.lblEtiket1 = new System.Windows.Forms.Label();
            this.txtTaslakAliciUnvan = new System.Windows.Forms.TextBox();
            this.lblEtiket2 = new System.Windows.Forms.Label();
            this.txtTaslakAliciVKNTCKO = new System.Windows.Forms.TextBox();
            this.lblEtiket3 = new System.Windows.Forms.Label();
            this.txtTaslakGIBFaturaNo = new System.Windows.Forms.TextBox();
            this.lblEtiket4 = new System.Windows.Forms.Label();
            this.cbTaslakFaturaDurumu = new System.Windows.Forms.ComboBox();
            this.lblEtiket5 = new System.Windows.Forms.Label();
            this.cbTaslakSenaryaTuru = new System.Windows.Forms.ComboBox();
            this.lblEtiket6 = new System.Windows.Forms.Label();
            this.cbTaslakFaturaTipi = new System.Windows.Forms.ComboBox();
            this.lblEtiket7 = new System.Windows.Forms.Label();
            this.dtpTaslakilkFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket8 = new System.Windows.Forms.Label();
            this.dtpTaslaksonFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket9 = new System.Windows.Forms.Label();
            this.btnTaslakAra = new System.Windows.Forms.Button();
            this.btnTaslakYazdir = new System.Windows.Forms.Button();
            this.btnTaslakDuzenle = new System.Windows.Forms.Button();
            this.btnTaslakSil = new System.Windows.Forms.Button();
            this.btnTaslakRapor = new System.Windows.Forms.Button();
            this.btnTaslakPDFIndir = new System.Windows.Forms.Button();
            this.btnTaslakXmlIndir = new System.Windows.Forms.Button();
            this.btnTaslakExceleAktar = new System.Windows.Forms.Button();
            this.lblTaslakSayisi = new System.Windows.Forms.Label();
            this.pbTaslak = new System.Windows.Forms.ProgressBar();
            this.dgvGidenIrsaliyeler = new System.Windows.Forms.DataGridView();
            this.grpbGiden = new System.Windows.Forms.GroupBox();
            this.txtGidenETTN = new System.Windows.Forms.TextBox();
            this.lblEtiket10 = new System.Windows.Forms.Label();
            this.txtGidenAliciUnvan = new System.Windows.Forms.TextBox();
            this.lblEtiket11 = new System.Windows.Forms.Label();
            this.txtGidenAliciVKNTCKO = new System.Windows.Forms.TextBox();
            this.lblEtiket12 = new System.Windows.Forms.Label();
            this.txtGidenGIBFaturaNo = new System.Windows.Forms.TextBox();
            this.lblEtiket13 = new System.Windows.Forms.Label();
            this.cbGidenFaturaDurumu = new System.Windows.Forms.ComboBox();
            this.lblEtiket14 = new System.Windows.Forms.Label();
            this.cbGidenFaturaTipi = new System.Windows.Forms.ComboBox();
            this.lblEtiket15 = new System.Windows.Forms.Label();
            this.dtpGidenilkFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket16 = new System.Windows.Forms.Label();
            this.dtpGidensonFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket17 = new System.Windows.Forms.Label();
            this.btnGidenAra = new System.Windows.Forms.Button();
            this.btnGidenYazdir = new System.Windows.Forms.Button();
            this.btnGidenEmailGonder = new System.Windows.Forms.Button();
            this.btnGidenLogKayitlari = new System.Windows.Forms.Button();
            this.btnGidenRapor = new System.Windows.Forms.Button();
            this.btnGidenPDFIndir = new System.Windows.Forms.Button();
            this.btnGidenXmlIndir = new System.Windows.Forms.Button();
            this.btnGidenIrsaliyeDurumKontrol = new System.Windows.Forms.Button();
            this.btnGidenIptalEt = new System.Windows.Forms.Button();
            this.btnGidenTekrarGonder = new System.Windows.Forms.Button();
            this.chbOnaylananFaturalariGonder = new System.Windows.Forms.CheckBox();
            this.lblGidenSayisi = new System.Windows.Forms.Label();
            this.lblGidenMail = new System.Windows.Forms.Label();
            this.pbGiden = new System.Windows.Forms.ProgressBar();
            this.dgvGelenIrsaliyeler = new System.Windows.Forms.DataGridView();
            this.grpbGelen = new System.Windows.Forms.GroupBox();
            this.dtpGelenilkTarih = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket18 = new System.Windows.Forms.Label();
            this.dtpGelensonTarih = new System.Windows.Forms.DateTimePicker();
            this.lblEtiket19 = new System.Windows.Forms.Label();
            this.btnGelenAra = new System.Windows.Forms.Button();
            this.btnGelenOkunduIsaretle = new System.Windows.Forms.Button();
            this.btnGelenIrsaliyeIceriKaydet = new System.Windows.Forms.Button();
            this.btnGelenOnayla = new System.Windows.Forms.Button();
            this.btnGelenReddet = new System.Windows.Forms.Button();
            this.btnGelenLogKayitlari = new System.Windows.Forms.Button();
            this.btnGelenPDFIndir = new System.Windows.Forms.Button();
            this.btnGelenXmlIndir = new System.Windows.Forms.Button();
            this.btnGelenYazdir = new System.Windows.Forms.Button();
            this.btnSematronKontrol = new System.Windows.Forms.Button();
            this.lblGelenSayisi = new System.Windows.Forms.Label();
            this.grpbEmail = new System.Windows.Forms.GroupBox();
            this.txtEmailEmailSunucusu = new System.Windows.Forms.TextBox();
            this.lblEtiket20 = new System.Windows.Forms.Label();
            this.txtEmailPort = new System.Windows.Forms.TextBox();
            this.lblEtiket21 = new System.Windows.Forms.Label();
            this.txtEmailKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblEtiket22 = new System.Windows.Forms.Label();
            this.txtEmailSifre = new System.Windows.Forms.TextBox();
            this.lblEtiket23 = new System.Windows.Forms.Label();
            this.txtEmailGorunenAd = new System.Windows.Forms.TextBox();
            this.lblEtiket24 = new System.Windows.Forms.Label();
            this.chbSSL = new System.Windows.Forms.CheckBox();
            this.cmsGidenTekrarGonder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tekrarGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbcEirsaliye.SuspendLayout();
            this.tpGidenIrsaliyeler.SuspendLayout();
            this.tpGelenIrsaliyeler.SuspendLayout();
            this.tpTaslaklar.SuspendLayout();
            this.tpEmailAyarlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaslaklar)).BeginInit();
            this.grpbTaslak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGidenIrsaliyeler)).BeginInit();
            this.grpbGiden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGelenIrsaliyeler)).BeginInit();
            this.grpbGelen.SuspendLayout();
            this.grpbEmail.SuspendLayout();
            this.cmsGidenTekrarGonder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcEirsaliye
            // 
            this.tbcEirsaliye.Controls.Add(this.tpGidenIrsaliyeler);
            this.tbcEirsaliye.Controls.Add(this.tpGelenIrsaliyeler);
            this.tbcEirsaliye.Controls.Add(this.tpTaslaklar);
            this.tbcEirsaliye.Controls.Add(this.tpEmailAyarlari);
            this.tbcEirsaliye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcEirsaliye.Name = "tbcEirsaliye";
            // 
            // tpGidenIrsaliyeler
            // 
            this.tpGidenIrsaliyeler.Controls.Add(this.dgvGidenIrsaliyeler);
            this.tpGidenIrsaliyeler.Controls.Add(this.grpbGiden);
            this.tpGidenIrsaliyeler.Text = "Giden İrsaliyeler";
            this.tpGidenIrsaliyeler.UseVisualStyleBackColor = true;
            this.tpGidenIrsaliyeler.Name = "tpGidenIrsaliyeler";
            // 
            // tpGelenIrsaliyeler
            // 
            this.tpGelenIrsaliyeler.Controls.Add(this.dgvGelenIrsaliyeler);
            this.tpGelenIrsaliyeler.Controls.Add(this.grpbGelen);
            this.tpGelenIrsaliyeler.Text = "Gelen İrsaliyeler";
            this.tpGelenIrsaliyeler.UseVisualStyleBackColor = true;
            this.tpGelenIrsaliyeler.Name = "tpGelenIrsaliyeler";
            // 
            // tpTaslaklar
            // 
            this.tpTaslaklar.Controls.Add(this.dgvTaslaklar);
            this.tpTaslaklar.Controls.Add(this.grpbTaslak);
            this.tpTaslaklar.Text = "Taslaklar";
            this.tpTaslaklar.UseVisualStyleBackColor = true;
            this.tpTaslaklar.Name = "tpTaslaklar";
            // 
            // tpEmailAyarlari
            // 
            this.tpEmailAyarlari.Controls.Add(this.grpbEmail);
            this.tpEmailAyarlari.Text = "E-mail Ayarları";
            this.tpEmailAyarlari.UseVisualStyleBackColor = true;
            this.tpEmailAyarlari.Name = "tpEmailAyarlari";
            // 
            // dgvTaslaklar
            // 
            this.dgvTaslaklar.AllowUserToAddRows = false;
            this.dgvTaslaklar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaslaklar.Name = "dgvTaslaklar";
            // 
            // grpbTaslak
            // 
            this.grpbTaslak.Controls.Add(this.pbTaslak);
            this.grpbTaslak.Controls.Add(this.lblTaslakSayisi);
            this.grpbTaslak.Controls.Add(this.btnTaslakExceleAktar);
            this.grpbTaslak.Controls.Add(this.btnTaslakXmlIndir);
            this.grpbTaslak.Controls.Add(this.btnTaslakPDFIndir);
            this.grpbTaslak.Controls.Add(this.btnTaslakRapor);
            this.grpbTaslak.Controls.Add(this.btnTaslakSil);
            this.grpbTaslak.Controls.Add(this.btnTaslakDuzenle);
            this.grpbTaslak.Controls.Add(this.btnTaslakYazdir);
            this.grpbTaslak.Controls.Add(this.btnTaslakAra);
            this.grpbTaslak.Controls.Add(this.lblEtiket9);
            this.grpbTaslak.Controls.Add(this.dtpTaslaksonFaturaTarihi);
            this.grpbTaslak.Controls.Add(this.lblEtiket8);
            this.grpbTaslak.Controls.Add(this.dtpTaslakilkFaturaTarihi);
            this.grpbTaslak.Controls.Add(this.lblEtiket7);
            this.grpbTaslak.Controls.Add(this.cbTaslakFaturaTipi);
            this.grpbTaslak.Controls.Add(this.lblEtiket6);
            this.grpbTaslak.Controls.Add(this.cbTaslakSenaryaTuru);
            this.grpbTaslak.Controls.Add(this.lblEtiket5);
            this.grpbTaslak.Controls.Add(this.cbTaslakFaturaDurumu);
            this.grpbTaslak.Controls.Add(this.lblEtiket4);
            this.grpbTaslak.Controls.Add(this.txtTaslakGIBFaturaNo);
            this.grpbTaslak.Controls.Add(this.lblEtiket3);
            this.grpbTaslak.Controls.Add(this.txtTaslakAliciVKNTCKO);
            this.grpbTaslak.Controls.Add(this.lblEtiket2);
            this.grpbTaslak.Controls.Add(this.txtTaslakAliciUnvan);
            this.grpbTaslak.Controls.Add(this.lblEtiket1);
            this.grpbTaslak.Controls.Add(this.txtTaslakETTN);
            this.grpbTaslak.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbTaslak.Size = new System.Drawing.Size(1200, 150);
            this.grpbTaslak.Name = "grpbTaslak";
            // 
            // txtTaslakETTN
            // 
            this.txtTaslakETTN.Location = new System.Drawing.Point(128, 8);
            this.txtTaslakETTN.Size = new System.Drawing.Size(160, 23);
            this.txtTaslakETTN.Name = "txtTaslakETTN";
            // 
            // lblEtiket1
            // 
            this.lblEtiket1.AutoSize = true;
            this.lblEtiket1.Location = new System.Drawing.Point(8, 12);
            this.lblEtiket1.Text = "Taslak ETTN";
            this.lblEtiket1.Name = "lblEtiket1";
            // 
            // txtTaslakAliciUnvan
            // 
            this.txtTaslakAliciUnvan.Location = new System.Drawing.Point(416, 8);
            this.txtTaslakAliciUnvan.Size = new System.Drawing.Size(160, 23);
            this.txtTaslakAliciUnvan.Name = "txtTaslakAliciUnvan";
            // 
            // lblEtiket2
            // 
            this.lblEtiket2.AutoSize = true;
            this.lblEtiket2.Location = new System.Drawing.Point(296, 12);
            this.lblEtiket2.Text = "Taslak Alici Unvan";
            this.lblEtiket2.Name = "lblEtiket2";
            // 
            // txtTaslakAliciVKNTCKO
            // 
            this.txtTaslakAliciVKNTCKO.Location = new System.Drawing.Point(704, 8);
            this.txtTaslakAliciVKNTCKO.Size = new System.Drawing.Size(160, 23);
            this.txtTaslakAliciVKNTCKO.Name = "txtTaslakAliciVKNTCKO";
            // 
            // lblEtiket3
            // 
            this.lblEtiket3.AutoSize = true;
            this.lblEtiket3.Location = new System.Drawing.Point(584, 12);
            this.lblEtiket3.Text = "Taslak Alici VKNTCKO";
            this.lblEtiket3.Name = "lblEtiket3";
            // 
            // txtTaslakGIBFaturaNo
            // 
            this.txtTaslakGIBFaturaNo.Location = new System.Drawing.Point(992, 8);
            this.txtTaslakGIBFaturaNo.Size = new System.Drawing.Size(160, 23);
            this.txtTaslakGIBFaturaNo.Name = "txtTaslakGIBFaturaNo";
            // 
            // lblEtiket4
            // 
            this.lblEtiket4.AutoSize = true;
            this.lblEtiket4.Location = new System.Drawing.Point(872, 12);
            this.lblEtiket4.Text = "Taslak GIBFatura No";
            this.lblEtiket4.Name = "lblEtiket4";
            // 
            // cbTaslakFaturaDurumu
            // 
            this.cbTaslakFaturaDurumu.Location = new System.Drawing.Point(128, 37);
            this.cbTaslakFaturaDurumu.Size = new System.Drawing.Size(160, 23);
            this.cbTaslakFaturaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaslakFaturaDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Taslak",
            "Kuyrukta",
            "İşlemde",
            "GİBe Gönderildi",
            "Onaylandı",
            "Kısmi Onaylandı",
            "Onay Bekliyor",
            "Reddedildi",
            "İptal Edildi",
            "Hata"});
            this.cbTaslakFaturaDurumu.Name = "cbTaslakFaturaDurumu";
            // 
            // lblEtiket5
            // 
            this.lblEtiket5.AutoSize = true;
            this.lblEtiket5.Location = new System.Drawing.Point(8, 41);
            this.lblEtiket5.Text = "Taslak Fatura Durumu";
            this.lblEtiket5.Name = "lblEtiket5";
            // 
            // cbTaslakSenaryaTuru
            // 
            this.cbTaslakSenaryaTuru.Location = new System.Drawing.Point(416, 37);
            this.cbTaslakSenaryaTuru.Size = new System.Drawing.Size(160, 23);
            this.cbTaslakSenaryaTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaslakSenaryaTuru.Items.AddRange(new object[] {
            "Hepsi",
            "E-Irsaliye"});
            this.cbTaslakSenaryaTuru.Name = "cbTaslakSenaryaTuru";
            // 
            // lblEtiket6
            // 
            this.lblEtiket6.AutoSize = true;
            this.lblEtiket6.Location = new System.Drawing.Point(296, 41);
            this.lblEtiket6.Text = "Taslak Senarya Turu";
            this.lblEtiket6.Name = "lblEtiket6";
            // 
            // cbTaslakFaturaTipi
            // 
            this.cbTaslakFaturaTipi.Location = new System.Drawing.Point(704, 37);
            this.cbTaslakFaturaTipi.Size = new System.Drawing.Size(160, 23);
            this.cbTaslakFaturaTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaslakFaturaTipi.Items.AddRange(new object[] {
            "Hepsi",
            "SEVK",
            "MATBUDAN"});
            this.cbTaslakFaturaTipi.Name = "cbTaslakFaturaTipi";
            // 
            // lblEtiket7
            // 
            this.lblEtiket7.AutoSize = true;
            this.lblEtiket7.Location = new System.Drawing.Point(584, 41);
            this.lblEtiket7.Text = "Taslak Fatura Tipi";
            this.lblEtiket7.Name = "lblEtiket7";
            // 
            // dtpTaslakilkFaturaTarihi
            // 
            this.dtpTaslakilkFaturaTarihi.Location = new System.Drawing.Point(992, 37);
            this.dtpTaslakilkFaturaTarihi.Size = new System.Drawing.Size(160, 23);
            this.dtpTaslakilkFaturaTarihi.Name = "dtpTaslakilkFaturaTarihi";
            // 
            // lblEtiket8
            // 
            this.lblEtiket8.AutoSize = true;
            this.lblEtiket8.Location = new System.Drawing.Point(872, 41);
            this.lblEtiket8.Text = "Taslak ilk Fatura Tarihi";
            this.lblEtiket8.Name = "lblEtiket8";
            // 
            // dtpTaslaksonFaturaTarihi
            // 
            this.dtpTaslaksonFaturaTarihi.Location = new System.Drawing.Point(128, 66);
            this.dtpTaslaksonFaturaTarihi.Size = new System.Drawing.Size(160, 23);
            this.dtpTaslaksonFaturaTarihi.Name = "dtpTaslaksonFaturaTarihi";
            // 
            // lblEtiket9
            // 
            this.lblEtiket9.AutoSize = true;
            this.lblEtiket9.Location = new System.Drawing.Point(8, 70);
            this.lblEtiket9.Text = "Taslak son Fatura Tarihi";
            this.lblEtiket9.Name = "lblEtiket9";
            // 
            // btnTaslakAra
            // 
            this.btnTaslakAra.Location = new System.Drawing.Point(296, 66);
            this.btnTaslakAra.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakAra.Text = "Ara";
            this.btnTaslakAra.Click += new System.EventHandler(this.btnTaslakAra_Click);
            this.btnTaslakAra.Name = "btnTaslakAra";
            // 
            // btnTaslakYazdir
            // 
            this.btnTaslakYazdir.Location = new System.Drawing.Point(414, 66);
            this.btnTaslakYazdir.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakYazdir.Text = "Görüntüle";
            this.btnTaslakYazdir.Click += new System.EventHandler(this.btnTaslakYazdir_Click);
            this.btnTaslakYazdir.Name = "btnTaslakYazdir";
            // 
            // btnTaslakDuzenle
            // 
            this.btnTaslakDuzenle.Location = new System.Drawing.Point(532, 66);
            this.btnTaslakDuzenle.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakDuzenle.Text = "Düzenle";
            this.btnTaslakDuzenle.Click += new System.EventHandler(this.btnTaslakDuzenle_Click);
            this.btnTaslakDuzenle.Name = "btnTaslakDuzenle";
            // 
            // btnTaslakSil
            // 
            this.btnTaslakSil.Location = new System.Drawing.Point(650, 66);
            this.btnTaslakSil.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakSil.Text = "Sil";
            this.btnTaslakSil.Click += new System.EventHandler(this.btnTaslakSil_Click);
            this.btnTaslakSil.Name = "btnTaslakSil";
            // 
            // btnTaslakRapor
            // 
            this.btnTaslakRapor.Location = new System.Drawing.Point(768, 66);
            this.btnTaslakRapor.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakRapor.Text = "Rapor";
            this.btnTaslakRapor.Click += new System.EventHandler(this.btnTaslakRapor_Click);
            this.btnTaslakRapor.Name = "btnTaslakRapor";
            // 
            // btnTaslakPDFIndir
            // 
            this.btnTaslakPDFIndir.Location = new System.Drawing.Point(886, 66);
            this.btnTaslakPDFIndir.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakPDFIndir.Text = "PDF İndir";
            this.btnTaslakPDFIndir.Click += new System.EventHandler(this.btnTaslakPDFIndir_Click);
            this.btnTaslakPDFIndir.Name = "btnTaslakPDFIndir";
            // 
            // btnTaslakXmlIndir
            // 
            this.btnTaslakXmlIndir.Location = new System.Drawing.Point(1004, 66);
            this.btnTaslakXmlIndir.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakXmlIndir.Text = "XML İndir";
            this.btnTaslakXmlIndir.Click += new System.EventHandler(this.btnTaslakXmlIndir_Click);
            this.btnTaslakXmlIndir.Name = "btnTaslakXmlIndir";
            // 
            // btnTaslakExceleAktar
            // 
            this.btnTaslakExceleAktar.Location = new System.Drawing.Point(8, 95);
            this.btnTaslakExceleAktar.Size = new System.Drawing.Size(110, 23);
            this.btnTaslakExceleAktar.Text = "Excel";
            this.btnTaslakExceleAktar.Click += new System.EventHandler(this.btnTaslakExceleAktar_Click);
            this.btnTaslakExceleAktar.Name = "btnTaslakExceleAktar";
            // 
            // lblTaslakSayisi
            // 
            this.lblTaslakSayisi.Location = new System.Drawing.Point(126, 95);
            this.lblTaslakSayisi.Size = new System.Drawing.Size(260, 23);
            this.lblTaslakSayisi.AutoSize = true;
            this.lblTaslakSayisi.Name = "lblTaslakSayisi";
            // 
            // pbTaslak
            // 
            this.pbTaslak.Location = new System.Drawing.Point(394, 95);
            this.pbTaslak.Size = new System.Drawing.Size(200, 23);
            this.pbTaslak.Visible = false;
            this.pbTaslak.Name = "pbTaslak";
            // 
            // dgvGidenIrsaliyeler
            // 
            this.dgvGidenIrsaliyeler.AllowUserToAddRows = false;
            this.dgvGidenIrsaliyeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGidenIrsaliyeler.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGidenIrsaliyeler_RowEnter);
            this.dgvGidenIrsaliyeler.Name = "dgvGidenIrsaliyeler";
            // 
            // grpbGiden
            // 
            this.grpbGiden.Controls.Add(this.pbGiden);
            this.grpbGiden.Controls.Add(this.lblGidenMail);
            this.grpbGiden.Controls.Add(this.lblGidenSayisi);
            this.grpbGiden.Controls.Add(this.chbOnaylananFaturalariGonder);
            this.grpbGiden.Controls.Add(this.btnGidenTekrarGonder);
            this.grpbGiden.Controls.Add(this.btnGidenIptalEt);
            this.grpbGiden.Controls.Add(this.btnGidenIrsaliyeDurumKontrol);
            this.grpbGiden.Controls.Add(this.btnGidenXmlIndir);
            this.grpbGiden.Controls.Add(this.btnGidenPDFIndir);
            this.grpbGiden.Controls.Add(this.btnGidenRapor);
            this.grpbGiden.Controls.Add(this.btnGidenLogKayitlari);
            this.grpbGiden.Controls.Add(this.btnGidenEmailGonder);
            this.grpbGiden.Controls.Add(this.btnGidenYazdir);
            this.grpbGiden.Controls.Add(this.btnGidenAra);
            this.grpbGiden.Controls.Add(this.lblEtiket17);
            this.grpbGiden.Controls.Add(this.dtpGidensonFaturaTarihi);
            this.grpbGiden.Controls.Add(this.lblEtiket16);
            this.grpbGiden.Controls.Add(this.dtpGidenilkFaturaTarihi);
            this.grpbGiden.Controls.Add(this.lblEtiket15);
            this.grpbGiden.Controls.Add(this.cbGidenFaturaTipi);
            this.grpbGiden.Controls.Add(this.lblEtiket14);
            this.grpbGiden.Controls.Add(this.cbGidenFaturaDurumu);
            this.grpbGiden.Controls.Add(this.lblEtiket13);
            this.grpbGiden.Controls.Add(this.txtGidenGIBFaturaNo);
            this.grpbGiden.Controls.Add(this.lblEtiket12);
            this.grpbGiden.Controls.Add(this.txtGidenAliciVKNTCKO);
            this.grpbGiden.Controls.Add(this.lblEtiket11);
            this.grpbGiden.Controls.Add(this.txtGidenAliciUnvan);
            this.grpbGiden.Controls.Add(this.lblEtiket10);
            this.grpbGiden.Controls.Add(this.txtGidenETTN);
            this.grpbGiden.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbGiden.Size = new System.Drawing.Size(1200, 150);
            this.grpbGiden.Name = "grpbGiden";
            // 
            // txtGidenETTN
            // 
            this.txtGidenETTN.Location = new System.Drawing.Point(128, 8);
            this.txtGidenETTN.Size = new System.Drawing.Size(160, 23);
            this.txtGidenETTN.Name = "txtGidenETTN";
            // 
            // lblEtiket10
            // 
            this.lblEtiket10.AutoSize = true;
            this.lblEtiket10.Location = new System.Drawing.Point(8, 12);
            this.lblEtiket10.Text = "Giden ETTN";
            this.lblEtiket10.Name = "lblEtiket10";
            // 
            // txtGidenAliciUnvan
            // 
            this.txtGidenAliciUnvan.Location = new System.Drawing.Point(416, 8);
            this.txtGidenAliciUnvan.Size = new System.Drawing.Size(160, 23);
            this.txtGidenAliciUnvan.Name = "txtGidenAliciUnvan";
            // 
            // lblEtiket11
            // 
            this.lblEtiket11.AutoSize = true;
            this.lblEtiket11.Location = new System.Drawing.Point(296, 12);
            this.lblEtiket11.Text = "Giden Alici Unvan";
            this.lblEtiket11.Name = "lblEtiket11";
            // 
            // txtGidenAliciVKNTCKO
            // 
            this.txtGidenAliciVKNTCKO.Location = new System.Drawing.Point(704, 8);
            this.txtGidenAliciVKNTCKO.Size = new System.Drawing.Size(160, 23);
            this.txtGidenAliciVKNTCKO.Name = "txtGidenAliciVKNTCKO";
            // 
            // lblEtiket12
            // 
            this.lblEtiket12.AutoSize = true;
            this.lblEtiket12.Location = new System.Drawing.Point(584, 12);
            this.lblEtiket12.Text = "Giden Alici VKNTCKO";
            this.lblEtiket12.Name = "lblEtiket12";
            // 
            // txtGidenGIBFaturaNo
            // 
            this.txtGidenGIBFaturaNo.Location = new System.Drawing.Point(992, 8);
            this.txtGidenGIBFaturaNo.Size = new System.Drawing.Size(160, 23);
            this.txtGidenGIBFaturaNo.Name = "txtGidenGIBFaturaNo";
            // 
            // lblEtiket13
            // 
            this.lblEtiket13.AutoSize = true;
            this.lblEtiket13.Location = new System.Drawing.Point(872, 12);
            this.lblEtiket13.Text = "Giden GIBFatura No";
            this.lblEtiket13.Name = "lblEtiket13";
            // 
            // cbGidenFaturaDurumu
            // 
            this.cbGidenFaturaDurumu.Location = new System.Drawing.Point(128, 37);
            this.cbGidenFaturaDurumu.Size = new System.Drawing.Size(160, 23);
            this.cbGidenFaturaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGidenFaturaDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Taslak",
            "Kuyrukta",
            "İşlemde",
            "GİBe Gönderildi",
            "Onaylandı",
            "Kısmi Onaylandı",
            "Onay Bekliyor",
            "Reddedildi",
            "İptal Edildi",
            "Hata"});
            this.cbGidenFaturaDurumu.Name = "cbGidenFaturaDurumu";
            // 
            // lblEtiket14
            // 
            this.lblEtiket14.AutoSize = true;
            this.lblEtiket14.Location = new System.Drawing.Point(8, 41);
            this.lblEtiket14.Text = "Giden Fatura Durumu";
            this.lblEtiket14.Name = "lblEtiket14";
            // 
            // cbGidenFaturaTipi
            // 
            this.cbGidenFaturaTipi.Location = new System.Drawing.Point(416, 37);
            this.cbGidenFaturaTipi.Size = new System.Drawing.Size(160, 23);
            this.cbGidenFaturaTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGidenFaturaTipi.Items.AddRange(new object[] {
            "Hepsi",
            "SEVK",
            "MATBUDAN"});
            this.cbGidenFaturaTipi.Name = "cbGidenFaturaTipi";
            // 
            // lblEtiket15
            // 
            this.lblEtiket15.AutoSize = true;
            this.lblEtiket15.Location = new System.Drawing.Point(296, 41);
            this.lblEtiket15.Text = "Giden Fatura Tipi";
            this.lblEtiket15.Name = "lblEtiket15";
            // 
            // dtpGidenilkFaturaTarihi
            // 
            this.dtpGidenilkFaturaTarihi.Location = new System.Drawing.Point(704, 37);
            this.dtpGidenilkFaturaTarihi.Size = new System.Drawing.Size(160, 23);
            this.dtpGidenilkFaturaTarihi.Name = "dtpGidenilkFaturaTarihi";
            // 
            // lblEtiket16
            // 
            this.lblEtiket16.AutoSize = true;
            this.lblEtiket16.Location = new System.Drawing.Point(584, 41);
            this.lblEtiket16.Text = "Giden ilk Fatura Tarihi";
            this.lblEtiket16.Name = "lblEtiket16";
            // 
            // dtpGidensonFaturaTarihi
            // 
            this.dtpGidensonFaturaTarihi.Location = new System.Drawing.Point(992, 37);
            this.dtpGidensonFaturaTarihi.Size = new System.Drawing.Size(160, 23);
            this.dtpGidensonFaturaTarihi.Name = "dtpGidensonFaturaTarihi";
            // 
            // lblEtiket17
            // 
            this.lblEtiket17.AutoSize = true;
            this.lblEtiket17.Location = new System.Drawing.Point(872, 41);
            this.lblEtiket17.Text = "Giden son Fatura Tarihi";
            this.lblEtiket17.Name = "lblEtiket17";
            // 
            // btnGidenAra
            // 
            this.btnGidenAra.Location = new System.Drawing.Point(8, 66);
            this.btnGidenAra.Size = new System.Drawing.Size(110, 23);
            this.btnGidenAra.Text = "Ara";
            this.btnGidenAra.Click += new System.EventHandler(this.btnGidenAra_Click);
            this.btnGidenAra.Name = "btnGidenAra";
            // 
            // btnGidenYazdir
            // 
            this.btnGidenYazdir.Location = new System.Drawing.Point(126, 66);
            this.btnGidenYazdir.Size = new System.Drawing.Size(110, 23);
            this.btnGidenYazdir.Text = "Yazdır";
            this.btnGidenYazdir.Click += new System.EventHandler(this.btnGidenYazdir_Click);
            this.btnGidenYazdir.Name = "btnGidenYazdir";
            // 
            // btnGidenEmailGonder
            // 
            this.btnGidenEmailGonder.Location = new System.Drawing.Point(244, 66);
            this.btnGidenEmailGonder.Size = new System.Drawing.Size(110, 23);
            this.btnGidenEmailGonder.Text = "E-mail Gönder";
            this.btnGidenEmailGonder.Click += new System.EventHandler(this.btnGidenEmailGonder_Click);
            this.btnGidenEmailGonder.Name = "btnGidenEmailGonder";
            // 
            // btnGidenLogKayitlari
            // 
            this.btnGidenLogKayitlari.Location = new System.Drawing.Point(362, 66);
            this.btnGidenLogKayitlari.Size = new System.Drawing.Size(110, 23);
            this.btnGidenLogKayitlari.Text = "Log Kayıtları";
            this.btnGidenLogKayitlari.Click += new System.EventHandler(this.btnGidenLogKayitlari_Click);
            this.btnGidenLogKayitlari.Name = "btnGidenLogKayitlari";
            // 
            // btnGidenRapor
            // 
            this.btnGidenRapor.Location = new System.Drawing.Point(480, 66);
            this.btnGidenRapor.Size = new System.Drawing.Size(110, 23);
            this.btnGidenRapor.Text = "Rapor";
            this.btnGidenRapor.Click += new System.EventHandler(this.btnGidenRapor_Click);
            this.btnGidenRapor.Name = "btnGidenRapor";
            // 
            // btnGidenPDFIndir
            // 
            this.btnGidenPDFIndir.Location = new System.Drawing.Point(598, 66);
            this.btnGidenPDFIndir.Size = new System.Drawing.Size(110, 23);
            this.btnGidenPDFIndir.Text = "PDF İndir";
            this.btnGidenPDFIndir.Click += new System.EventHandler(this.btnGidenPDFIndir_Click);
            this.btnGidenPDFIndir.Name = "btnGidenPDFIndir";
            // 
            // btnGidenXmlIndir
            // 
            this.btnGidenXmlIndir.Location = new System.Drawing.Point(716, 66);
            this.btnGidenXmlIndir.Size = new System.Drawing.Size(110, 23);
            this.btnGidenXmlIndir.Text = "XML İndir";
            this.btnGidenXmlIndir.Click += new System.EventHandler(this.btnGidenXmlIndir_Click);
            this.btnGidenXmlIndir.Name = "btnGidenXmlIndir";
            // 
            // btnGidenIrsaliyeDurumKontrol
            // 
            this.btnGidenIrsaliyeDurumKontrol.Location = new System.Drawing.Point(834, 66);
            this.btnGidenIrsaliyeDurumKontrol.Size = new System.Drawing.Size(110, 23);
            this.btnGidenIrsaliyeDurumKontrol.Text = "Durum Kontrol";
            this.btnGidenIrsaliyeDurumKontrol.Click += new System.EventHandler(this.btnGidenIrsaliyeDurumKontrol_Click);
            this.btnGidenIrsaliyeDurumKontrol.Name = "btnGidenIrsaliyeDurumKontrol";
            // 
            // btnGidenIptalEt
            // 
            this.btnGidenIptalEt.Location = new System.Drawing.Point(952, 66);
            this.btnGidenIptalEt.Size = new System.Drawing.Size(110, 23);
            this.btnGidenIptalEt.Text = "İptal Et";
            this.btnGidenIptalEt.Click += new System.EventHandler(this.btnGidenIptalEt_Click);
            this.btnGidenIptalEt.Name = "btnGidenIptalEt";
            // 
            // btnGidenTekrarGonder
            // 
            this.btnGidenTekrarGonder.Location = new System.Drawing.Point(1070, 66);
            this.btnGidenTekrarGonder.Size = new System.Drawing.Size(110, 23);
            this.btnGidenTekrarGonder.Text = "Tekrar Gönder";
            this.btnGidenTekrarGonder.Click += new System.EventHandler(this.btnGidenTekrarGonder_Click);
            this.btnGidenTekrarGonder.Name = "btnGidenTekrarGonder";
            // 
            // chbOnaylananFaturalariGonder
            // 
            this.chbOnaylananFaturalariGonder.Location = new System.Drawing.Point(8, 95);
            this.chbOnaylananFaturalariGonder.Size = new System.Drawing.Size(180, 23);
            this.chbOnaylananFaturalariGonder.Text = "Onaylananları mail gönder";
            this.chbOnaylananFaturalariGonder.Name = "chbOnaylananFaturalariGonder";
            // 
            // lblGidenSayisi
            // 
            this.lblGidenSayisi.Location = new System.Drawing.Point(196, 95);
            this.lblGidenSayisi.Size = new System.Drawing.Size(260, 23);
            this.lblGidenSayisi.AutoSize = true;
            this.lblGidenSayisi.Name = "lblGidenSayisi";
            // 
            // lblGidenMail
            // 
            this.lblGidenMail.Location = new System.Drawing.Point(464, 95);
            this.lblGidenMail.Size = new System.Drawing.Size(260, 23);
            this.lblGidenMail.AutoSize = true;
            this.lblGidenMail.Name = "lblGidenMail";
            // 
            // pbGiden
            // 
            this.pbGiden.Location = new System.Drawing.Point(732, 95);
            this.pbGiden.Size = new System.Drawing.Size(200, 23);
            this.pbGiden.Visible = false;
            this.pbGiden.Name = "pbGiden";
            // 
            // dgvGelenIrsaliyeler
            // 
            this.dgvGelenIrsaliyeler.AllowUserToAddRows = false;
            this.dgvGelenIrsaliyeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGelenIrsaliyeler.Name = "dgvGelenIrsaliyeler";
            // 
            // grpbGelen
            // 
            this.grpbGelen.Controls.Add(this.lblGelenSayisi);
            this.grpbGelen.Controls.Add(this.btnSematronKontrol);
            this.grpbGelen.Controls.Add(this.btnGelenYazdir);
            this.grpbGelen.Controls.Add(this.btnGelenXmlIndir);
            this.grpbGelen.Controls.Add(this.btnGelenPDFIndir);
            this.grpbGelen.Controls.Add(this.btnGelenLogKayitlari);
            this.grpbGelen.Controls.Add(this.btnGelenReddet);
            this.grpbGelen.Controls.Add(this.btnGelenOnayla);
            this.grpbGelen.Controls.Add(this.btnGelenIrsaliyeIceriKaydet);
            this.grpbGelen.Controls.Add(this.btnGelenOkunduIsaretle);
            this.grpbGelen.Controls.Add(this.btnGelenAra);
            this.grpbGelen.Controls.Add(this.lblEtiket19);
            this.grpbGelen.Controls.Add(this.dtpGelensonTarih);
            this.grpbGelen.Controls.Add(this.lblEtiket18);
            this.grpbGelen.Controls.Add(this.dtpGelenilkTarih);
            this.grpbGelen.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbGelen.Size = new System.Drawing.Size(1200, 90);
            this.grpbGelen.Name = "grpbGelen";
            // 
            // dtpGelenilkTarih
            // 
            this.dtpGelenilkTarih.Location = new System.Drawing.Point(128, 8);
            this.dtpGelenilkTarih.Size = new System.Drawing.Size(160, 23);
            this.dtpGelenilkTarih.Name = "dtpGelenilkTarih";
            // 
            // lblEtiket18
            // 
            this.lblEtiket18.AutoSize = true;
            this.lblEtiket18.Location = new System.Drawing.Point(8, 12);
            this.lblEtiket18.Text = "İlk Tarih";
            this.lblEtiket18.Name = "lblEtiket18";
            // 
            // dtpGelensonTarih
            // 
            this.dtpGelensonTarih.Location = new System.Drawing.Point(416, 8);
            this.dtpGelensonTarih.Size = new System.Drawing.Size(160, 23);
            this.dtpGelensonTarih.Name = "dtpGelensonTarih";
            // 
            // lblEtiket19
            // 
            this.lblEtiket19.AutoSize = true;
            this.lblEtiket19.Location = new System.Drawing.Point(296, 12);
            this.lblEtiket19.Text = "Son Tarih";
            this.lblEtiket19.Name = "lblEtiket19";
            // 
            // btnGelenAra
            // 
            this.btnGelenAra.Location = new System.Drawing.Point(584, 8);
            this.btnGelenAra.Size = new System.Drawing.Size(110, 23);
            this.btnGelenAra.Text = "Listele";
            this.btnGelenAra.Click += new System.EventHandler(this.btnGelenAra_Click);
            this.btnGelenAra.Name = "btnGelenAra";
            // 
            // btnGelenOkunduIsaretle
            // 
            this.btnGelenOkunduIsaretle.Location = new System.Drawing.Point(702, 8);
            this.btnGelenOkunduIsaretle.Size = new System.Drawing.Size(110, 23);
            this.btnGelenOkunduIsaretle.Text = "Görüntüle";
            this.btnGelenOkunduIsaretle.Click += new System.EventHandler(this.btnGelenOkunduIsaretle_Click);
            this.btnGelenOkunduIsaretle.Name = "btnGelenOkunduIsaretle";
            // 
            // btnGelenIrsaliyeIceriKaydet
            // 
            this.btnGelenIrsaliyeIceriKaydet.Location = new System.Drawing.Point(820, 8);
            this.btnGelenIrsaliyeIceriKaydet.Size = new System.Drawing.Size(110, 23);
            this.btnGelenIrsaliyeIceriKaydet.Text = "Kabul Et / Kaydet";
            this.btnGelenIrsaliyeIceriKaydet.Click += new System.EventHandler(this.btnGelenIrsaliyeIceriKaydet_Click);
            this.btnGelenIrsaliyeIceriKaydet.Name = "btnGelenIrsaliyeIceriKaydet";
            // 
            // btnGelenOnayla
            // 
            this.btnGelenOnayla.Location = new System.Drawing.Point(938, 8);
            this.btnGelenOnayla.Size = new System.Drawing.Size(110, 23);
            this.btnGelenOnayla.Text = "Onayla";
            this.btnGelenOnayla.Click += new System.EventHandler(this.btnGelenOnayla_Click);
            this.btnGelenOnayla.Name = "btnGelenOnayla";
            // 
            // btnGelenReddet
            // 
            this.btnGelenReddet.Location = new System.Drawing.Point(1056, 8);
            this.btnGelenReddet.Size = new System.Drawing.Size(110, 23);
            this.btnGelenReddet.Text = "Reddet";
            this.btnGelenReddet.Click += new System.EventHandler(this.btnGelenReddet_Click);
            this.btnGelenReddet.Name = "btnGelenReddet";
            // 
            // btnGelenLogKayitlari
            // 
            this.btnGelenLogKayitlari.Location = new System.Drawing.Point(8, 37);
            this.btnGelenLogKayitlari.Size = new System.Drawing.Size(110, 23);
            this.btnGelenLogKayitlari.Text = "Log Kayıtları";
            this.btnGelenLogKayitlari.Click += new System.EventHandler(this.btnGelenLogKayitlari_Click);
            this.btnGelenLogKayitlari.Name = "btnGelenLogKayitlari";
            // 
            // btnGelenPDFIndir
            // 
            this.btnGelenPDFIndir.Location = new System.Drawing.Point(126, 37);
            this.btnGelenPDFIndir.Size = new System.Drawing.Size(110, 23);
            this.btnGelenPDFIndir.Text = "PDF İndir";
            this.btnGelenPDFIndir.Click += new System.EventHandler(this.btnGelenPDFIndir_Click);
            this.btnGelenPDFIndir.Name = "btnGelenPDFIndir";
            // 
            // btnGelenXmlIndir
            // 
            this.btnGelenXmlIndir.Location = new System.Drawing.Point(244, 37);
            this.btnGelenXmlIndir.Size = new System.Drawing.Size(110, 23);
            this.btnGelenXmlIndir.Text = "XML İndir";
            this.btnGelenXmlIndir.Click += new System.EventHandler(this.btnGelenXmlIndir_Click);
            this.btnGelenXmlIndir.Name = "btnGelenXmlIndir";
            // 
            // btnGelenYazdir
            // 
            this.btnGelenYazdir.Location = new System.Drawing.Point(362, 37);
            this.btnGelenYazdir.Size = new System.Drawing.Size(110, 23);
            this.btnGelenYazdir.Text = "Yazdır";
            this.btnGelenYazdir.Click += new System.EventHandler(this.btnGelenYazdir_Click);
            this.btnGelenYazdir.Name = "btnGelenYazdir";
            // 
            // btnSematronKontrol
            // 
            this.btnSematronKontrol.Location = new System.Drawing.Point(480, 37);
            this.btnSematronKontrol.Size = new System.Drawing.Size(110, 23);
            this.btnSematronKontrol.Text = "Şematron";
            this.btnSematronKontrol.Click += new System.EventHandler(this.btnSematronKontrol_Click);
            this.btnSematronKontrol.Name = "btnSematronKontrol";
            // 
            // lblGelenSayisi
            // 
            this.lblGelenSayisi.Location = new System.Drawing.Point(598, 37);
            this.lblGelenSayisi.Size = new System.Drawing.Size(260, 23);
            this.lblGelenSayisi.AutoSize = true;
            this.lblGelenSayisi.Name = "lblGelenSayisi";
            // 
            // grpbEmail
            // 
            this.grpbEmail.Controls.Add(this.chbSSL);
            this.grpbEmail.Controls.Add(this.lblEtiket24);
            this.grpbEmail.Controls.Add(this.txtEmailGorunenAd);
            this.grpbEmail.Controls.Add(this.lblEtiket23);
            this.grpbEmail.Controls.Add(this.txtEmailSifre);
            this.grpbEmail.Controls.Add(this.lblEtiket22);
            this.grpbEmail.Controls.Add(this.txtEmailKullaniciAdi);
            this.grpbEmail.Controls.Add(this.lblEtiket21);
            this.grpbEmail.Controls.Add(this.txtEmailPort);
            this.grpbEmail.Controls.Add(this.lblEtiket20);
            this.grpbEmail.Controls.Add(this.txtEmailEmailSunucusu);
            this.grpbEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbEmail.Size = new System.Drawing.Size(1200, 120);
            this.grpbEmail.Name = "grpbEmail";
            // 
            // txtEmailEmailSunucusu
            // 
            this.txtEmailEmailSunucusu.Location = new System.Drawing.Point(128, 8);
            this.txtEmailEmailSunucusu.Size = new System.Drawing.Size(160, 23);
            this.txtEmailEmailSunucusu.Name = "txtEmailEmailSunucusu";
            // 
            // lblEtiket20
            // 
            this.lblEtiket20.AutoSize = true;
            this.lblEtiket20.Location = new System.Drawing.Point(8, 12);
            this.lblEtiket20.Text = "SMTP Sunucusu";
            this.lblEtiket20.Name = "lblEtiket20";
            // 
            // txtEmailPort
            // 
            this.txtEmailPort.Location = new System.Drawing.Point(416, 8);
            this.txtEmailPort.Size = new System.Drawing.Size(160, 23);
            this.txtEmailPort.Text = "587";
            this.txtEmailPort.Name = "txtEmailPort";
            // 
            // lblEtiket21
            // 
            this.lblEtiket21.AutoSize = true;
            this.lblEtiket21.Location = new System.Drawing.Point(296, 12);
            this.lblEtiket21.Text = "Port";
            this.lblEtiket21.Name = "lblEtiket21";
            // 
            // txtEmailKullaniciAdi
            // 
            this.txtEmailKullaniciAdi.Location = new System.Drawing.Point(704, 8);
            this.txtEmailKullaniciAdi.Size = new System.Drawing.Size(160, 23);
            this.txtEmailKullaniciAdi.Name = "txtEmailKullaniciAdi";
            // 
            // lblEtiket22
            // 
            this.lblEtiket22.AutoSize = true;
            this.lblEtiket22.Location = new System.Drawing.Point(584, 12);
            this.lblEtiket22.Text = "Kullanıcı Adı";
            this.lblEtiket22.Name = "lblEtiket22";
            // 
            // txtEmailSifre
            // 
            this.txtEmailSifre.Location = new System.Drawing.Point(992, 8);
            this.txtEmailSifre.Size = new System.Drawing.Size(160, 23);
            this.txtEmailSifre.UseSystemPasswordChar = true;
            this.txtEmailSifre.Name = "txtEmailSifre";
            // 
            // lblEtiket23
            // 
            this.lblEtiket23.AutoSize = true;
            this.lblEtiket23.Location = new System.Drawing.Point(872, 12);
            this.lblEtiket23.Text = "Şifre";
            this.lblEtiket23.Name = "lblEtiket23";
            // 
            // txtEmailGorunenAd
            // 
            this.txtEmailGorunenAd.Location = new System.Drawing.Point(128, 37);
            this.txtEmailGorunenAd.Size = new System.Drawing.Size(160, 23);
            this.txtEmailGorunenAd.Name = "txtEmailGorunenAd";
            // 
            // lblEtiket24
            // 
            this.lblEtiket24.AutoSize = true;
            this.lblEtiket24.Location = new System.Drawing.Point(8, 41);
            this.lblEtiket24.Text = "Görünen Ad";
            this.lblEtiket24.Name = "lblEtiket24";
            // 
            // chbSSL
            // 
            this.chbSSL.Location = new System.Drawing.Point(296, 37);
            this.chbSSL.Size = new System.Drawing.Size(180, 23);
            this.chbSSL.Text = "SSL";
            this.chbSSL.Name = "chbSSL";
            // 
            // cmsGidenTekrarGonder
            // 
            this.cmsGidenTekrarGonder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem,
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem,
            this.tekrarGönderToolStripMenuItem});
            this.cmsGidenTekrarGonder.Name = "cmsGidenTekrarGonder";
            // 
            // aynıIDİleTaslakaKoplamaToolStripMenuItem
            // 
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem.Text = "Aynı ID İle Taslağa Kopyala";
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem.Click += new System.EventHandler(this.aynıIDİleTaslakaKoplamaToolStripMenuItem_Click);
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem.Name = "aynıIDİleTaslakaKoplamaToolStripMenuItem";
            // 
            // yeniIDİleTaslakaKopyalamaToolStripMenuItem
            // 
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem.Text = "Yeni ID İle Taslağa Kopyala";
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem.Click += new System.EventHandler(this.yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click);
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem.Name = "yeniIDİleTaslakaKopyalamaToolStripMenuItem";
            // 
            // tekrarGönderToolStripMenuItem
            // 
            this.tekrarGönderToolStripMenuItem.Text = "Tekrar Gönder";
            this.tekrarGönderToolStripMenuItem.Click += new System.EventHandler(this.tekrarGönderToolStripMenuItem_Click);
            this.tekrarGönderToolStripMenuItem.Name = "tekrarGönderToolStripMenuItem";
            // 
            // EIrsaliyefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 700);
            this.Controls.Add(this.tbcEirsaliye);
            this.Load += new System.EventHandler(this.EIrsaliyefrm_Load);
            this.Name = "EIrsaliyefrm";
            this.Text = "E-İrsaliye";
            this.cmsGidenTekrarGonder.ResumeLayout(false);
            this.grpbEmail.ResumeLayout(false);
            this.grpbEmail.PerformLayout();
            this.grpbGelen.ResumeLayout(false);
            this.grpbGelen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGelenIrsaliyeler)).EndInit();
            this.grpbGiden.ResumeLayout(false);
            this.grpbGiden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGidenIrsaliyeler)).EndInit();
            this.grpbTaslak.ResumeLayout(false);
            this.grpbTaslak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaslaklar)).EndInit();
            this.tpEmailAyarlari.ResumeLayout(false);
            this.tpEmailAyarlari.PerformLayout();
            this.tpTaslaklar.ResumeLayout(false);
            this.tpTaslaklar.PerformLayout();
            this.tpGelenIrsaliyeler.ResumeLayout(false);
            this.tpGelenIrsaliyeler.PerformLayout();
            this.tpGidenIrsaliyeler.ResumeLayout(false);
            this.tpGidenIrsaliyeler.PerformLayout();
            this.tbcEirsaliye.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbcEirsaliye;
        private System.Windows.Forms.TabPage tpGidenIrsaliyeler;
        private System.Windows.Forms.TabPage tpGelenIrsaliyeler;
        private System.Windows.Forms.TabPage tpTaslaklar;
        private System.Windows.Forms.TabPage tpEmailAyarlari;
        private System.Windows.Forms.DataGridView dgvTaslaklar;
        private System.Windows.Forms.GroupBox grpbTaslak;
        private System.Windows.Forms.TextBox txtTaslakETTN;
        private System.Windows.Forms.Label lblEtiket1;
        private System.Windows.Forms.TextBox txtTaslakAliciUnvan;
        private System.Windows.Forms.Label lblEtiket2;
        private System.Windows.Forms.TextBox txtTaslakAliciVKNTCKO;
        private System.Windows.Forms.Label lblEtiket3;
        private System.Windows.Forms.TextBox txtTaslakGIBFaturaNo;
        private System.Windows.Forms.Label lblEtiket4;
        private System.Windows.Forms.ComboBox cbTaslakFaturaDurumu;
        private System.Windows.Forms.Label lblEtiket5;
        private System.Windows.Forms.ComboBox cbTaslakSenaryaTuru;
        private System.Windows.Forms.Label lblEtiket6;
        private System.Windows.Forms.ComboBox cbTaslakFaturaTipi;
        private System.Windows.Forms.Label lblEtiket7;
        private System.Windows.Forms.DateTimePicker dtpTaslakilkFaturaTarihi;
        private System.Windows.Forms.Label lblEtiket8;
        private System.Windows.Forms.DateTimePicker dtpTaslaksonFaturaTarihi;
        private System.Windows.Forms.Label lblEtiket9;
        private System.Windows.Forms.Button btnTaslakAra;
        private System.Windows.Forms.Button btnTaslakYazdir;
        private System.Windows.Forms.Button btnTaslakDuzenle;
        private System.Windows.Forms.Button btnTaslakSil;
        private System.Windows.Forms.Button btnTaslakRapor;
        private System.Windows.Forms.Button btnTaslakPDFIndir;
        private System.Windows.Forms.Button btnTaslakXmlIndir;
        private System.Windows.Forms.Button btnTaslakExceleAktar;
        private System.Windows.Forms.Label lblTaslakSayisi;
        private System.Windows.Forms.ProgressBar pbTaslak;
        private System.Windows.Forms.GroupBox grpbGiden;
        private System.Windows.Forms.TextBox txtGidenETTN;
        private System.Windows.Forms.Label lblEtiket10;
        private System.Windows.Forms.TextBox txtGidenAliciUnvan;
        private System.Windows.Forms.Label lblEtiket11;
        private System.Windows.Forms.TextBox txtGidenAliciVKNTCKO;
        private System.Windows.Forms.Label lblEtiket12;
        private System.Windows.Forms.TextBox txtGidenGIBFaturaNo;
        private System.Windows.Forms.Label lblEtiket13;
        private System.Windows.Forms.ComboBox cbGidenFaturaDurumu;
        private System.Windows.Forms.Label lblEtiket14;
        private System.Windows.Forms.ComboBox cbGidenFaturaTipi;
        private System.Windows.Forms.Label lblEtiket15;
        private System.Windows.Forms.DateTimePicker dtpGidenilkFaturaTarihi;
        private System.Windows.Forms.Label lblEtiket16;
        private System.Windows.Forms.DateTimePicker dtpGidensonFaturaTarihi;
        private System.Windows.Forms.Label lblEtiket17;
        private System.Windows.Forms.Button btnGidenAra;
        private System.Windows.Forms.Button btnGidenYazdir;
        private System.Windows.Forms.Button btnGidenEmailGonder;
        private System.Windows.Forms.Button btnGidenLogKayitlari;
        private System.Windows.Forms.Button btnGidenRapor;
        private System.Windows.Forms.Button btnGidenPDFIndir;
        private System.Windows.Forms.Button btnGidenXmlIndir;
        private System.Windows.Forms.Button btnGidenIrsaliyeDurumKontrol;
        private System.Windows.Forms.Button btnGidenIptalEt;
        private System.Windows.Forms.Button btnGidenTekrarGonder;
        private System.Windows.Forms.Label lblGidenSayisi;
        private System.Windows.Forms.Label lblGidenMail;
        private System.Windows.Forms.ProgressBar pbGiden;
        private System.Windows.Forms.GroupBox grpbGelen;
        private System.Windows.Forms.DateTimePicker dtpGelenilkTarih;
        private System.Windows.Forms.Label lblEtiket18;
        private System.Windows.Forms.DateTimePicker dtpGelensonTarih;
        private System.Windows.Forms.Label lblEtiket19;
        private System.Windows.Forms.Button btnGelenAra;
        private System.Windows.Forms.Button btnGelenOkunduIsaretle;
        private System.Windows.Forms.Button btnGelenIrsaliyeIceriKaydet;
        private System.Windows.Forms.Button btnGelenOnayla;
        private System.Windows.Forms.Button btnGelenReddet;
        private System.Windows.Forms.Button btnGelenLogKayitlari;
        private System.Windows.Forms.Button btnGelenPDFIndir;
        private System.Windows.Forms.Button btnGelenXmlIndir;
        private System.Windows.Forms.Button btnGelenYazdir;
        private System.Windows.Forms.Button btnSematronKontrol;
        private System.Windows.Forms.Label lblGelenSayisi;
        private System.Windows.Forms.GroupBox grpbEmail;
        private System.Windows.Forms.TextBox txtEmailEmailSunucusu;
        private System.Windows.Forms.Label lblEtiket20;
        private System.Windows.Forms.TextBox txtEmailPort;
        private System.Windows.Forms.Label lblEtiket21;
        private System.Windows.Forms.TextBox txtEmailKullaniciAdi;
        private System.Windows.Forms.Label lblEtiket22;
        private System.Windows.Forms.TextBox txtEmailSifre;
        private System.Windows.Forms.Label lblEtiket23;
        private System.Windows.Forms.TextBox txtEmailGorunenAd;
        private System.Windows.Forms.Label lblEtiket24;
        private System.Windows.Forms.CheckBox chbSSL;
        private System.Windows.Forms.ContextMenuStrip cmsGidenTekrarGonder;
        private System.Windows.Forms.ToolStripMenuItem aynıIDİleTaslakaKoplamaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yeniIDİleTaslakaKopyalamaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tekrarGönderToolStripMenuItem;
    }
}

