namespace Csharp_Elnovan_Muhasebe
{
    partial class StokKartlarifrm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCikis = new System.Windows.Forms.Button();
            this.dgvStoklar = new KullaniciKontrolKütüphane.ucFiltreliDataGridView();
            this.txtAraStokislAciklama = new System.Windows.Forms.TextBox();
            this.txtAraStokislUnvan = new System.Windows.Forms.TextBox();
            this.txtAraStokislTarih = new System.Windows.Forms.TextBox();
            this.txtAraStokislMiktar = new System.Windows.Forms.TextBox();
            this.txtAraStokislTuru = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.faturaGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvSubeBakiyeSorgula = new System.Windows.Forms.DataGridView();
            this.ctmsStokDigerIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtStokAciklama = new System.Windows.Forms.TextBox();
            this.txtİthalatciFirma = new System.Windows.Forms.TextBox();
            this.txtGozetimNo = new System.Windows.Forms.TextBox();
            this.txtMakbuzNo = new System.Windows.Forms.TextBox();
            this.txtGumrukMudurlugu = new System.Windows.Forms.TextBox();
            this.txtGumrukBeyn = new System.Windows.Forms.TextBox();
            this.txtMotorNo = new System.Windows.Forms.TextBox();
            this.txtSaseNo = new System.Windows.Forms.TextBox();
            this.txtTip = new System.Windows.Forms.TextBox();
            this.txtRenk = new System.Windows.Forms.TextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtMarka = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbAcilisDepo = new System.Windows.Forms.ComboBox();
            this.cbOtvDahilMi = new System.Windows.Forms.ComboBox();
            this.cbKdvDahilMi = new System.Windows.Forms.ComboBox();
            this.cbBirim = new System.Windows.Forms.ComboBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbOivDahil = new System.Windows.Forms.ComboBox();
            this.tpTerazi = new System.Windows.Forms.TabPage();
            this.düzeltF3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depoAktarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şubedenAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lotEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBizerbaPLU = new System.Windows.Forms.Button();
            this.btnPluBas = new System.Windows.Forms.Button();
            this.btnDensiPLU = new System.Windows.Forms.Button();
            this.txtOzelKod4 = new System.Windows.Forms.TextBox();
            this.lblozelKod4 = new System.Windows.Forms.Label();
            this.txtOzelKod2 = new System.Windows.Forms.TextBox();
            this.lblozelKod2 = new System.Windows.Forms.Label();
            this.txtOzelKod3 = new System.Windows.Forms.TextBox();
            this.lblozelKod3 = new System.Windows.Forms.Label();
            this.txtOzelKod1 = new System.Windows.Forms.TextBox();
            this.lblozelKod1 = new System.Windows.Forms.Label();
            this.txtStokAcilisBakiyesi = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnYeniFiyatEkle = new System.Windows.Forms.Button();
            this.txtStokRafi = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnBirimEkle = new System.Windows.Forms.Button();
            this.btnGrupEkle = new System.Windows.Forms.Button();
            this.txtOtvOrani = new System.Windows.Forms.TextBox();
            this.txtKdvOrani = new System.Windows.Forms.TextBox();
            this.txtSatis = new System.Windows.Forms.TextBox();
            this.txtAlis = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.txtSaticiUrunKodu = new System.Windows.Forms.TextBox();
            this.txtAliciUrunKodu = new System.Windows.Forms.TextBox();
            this.txtOivOran = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnBilkur = new System.Windows.Forms.Button();
            this.btnStokdgvStoklar = new System.Windows.Forms.PictureBox();
            this.stokEntegraXmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lotRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilButonResimleri = new System.Windows.Forms.ImageList(this.components);
            this.cbGrup = new System.Windows.Forms.ComboBox();
            this.dgvStokIslem = new KullaniciKontrolKütüphane.ucFiltreliDataGridView();
            this.gbStoklar = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStokSayisi = new System.Windows.Forms.Label();
            this.txtAraStokGrup = new System.Windows.Forms.TextBox();
            this.txtAraStokKod = new System.Windows.Forms.TextBox();
            this.txtAraStokSatisFiyati = new System.Windows.Forms.TextBox();
            this.txtAraStokRaf = new System.Windows.Forms.TextBox();
            this.txtAraStokAdı = new System.Windows.Forms.TextBox();
            this.txtAraStokBarkod = new System.Windows.Forms.TextBox();
            this.gbStokIslemleri = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.label14 = new System.Windows.Forms.Label();
            this.lblStokIslemSayisi = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblKalan = new System.Windows.Forms.Label();
            this.IbKalan = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCikan = new System.Windows.Forms.Label();
            this.IbCıkan = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbGiren = new System.Windows.Forms.Label();
            this.lblGiren = new System.Windows.Forms.Label();
            this.btnBarkodOlustur = new System.Windows.Forms.Button();
            this.btnResimEkle = new KullaniciKontrolKütüphane.ButtonBLS();
            this.btnResimSil = new KullaniciKontrolKütüphane.ButtonBLS();
            this.gbResim = new KullaniciKontrolKütüphane.GroupBoxBLS();
            this.picbStokResim = new System.Windows.Forms.PictureBox();
            this.cbDepo = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnEtiketBas = new System.Windows.Forms.Button();
            this.cbEtiketBas = new System.Windows.Forms.ComboBox();
            this.chkbTumSubeyeKaydet = new System.Windows.Forms.CheckBox();
            this.txtBasitArama = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnStokVazgec = new KullaniciKontrolKütüphane.ButtonBLS();
            this.btnStoksil = new KullaniciKontrolKütüphane.ButtonBLS();
            this.btnStokDüzenle = new KullaniciKontrolKütüphane.ButtonBLS();
            this.btnStokKaydet = new KullaniciKontrolKütüphane.ButtonBLS();
            this.btnRaporlar = new System.Windows.Forms.Button();
            this.btnDigerIslemler = new System.Windows.Forms.Button();
            this.btnIslemSil = new System.Windows.Forms.Button();
            this.btnIslemDuzenle = new System.Windows.Forms.Button();
            this.btnStokCikisi = new System.Windows.Forms.Button();
            this.btnStokGirisi = new System.Windows.Forms.Button();
            this.ctmsStokRaporlar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnStokHareket = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDepoStokHareket = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTopluStokRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDepoAktarimStokRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStokLink = new KullaniciKontrolKütüphane.ButtonBLS();
            this.tpETicaret = new System.Windows.Forms.TabPage();
            this.cbDurum = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.txtPFiyat = new System.Windows.Forms.TextBox();
            this.txtStokAltBaslik = new System.Windows.Forms.TextBox();
            this.cbKaynak = new System.Windows.Forms.ComboBox();
            this.picbStokResim1 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.picbStokResim2 = new System.Windows.Forms.PictureBox();
            this.picbStokResim3 = new System.Windows.Forms.PictureBox();
            this.picbStokResim4 = new System.Windows.Forms.PictureBox();
            this.picbStokResim5 = new System.Windows.Forms.PictureBox();
            this.btnETicaretResimEkle = new KullaniciKontrolKütüphane.ButtonBLS();
            this.chEticaret = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnYeniStok = new KullaniciKontrolKütüphane.ButtonBLS();
            this.stokFiyatlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbDovizTur = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1.SuspendLayout();
            this.ctmsStokDigerIslemler.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tpTerazi.SuspendLayout();
            this.gbStoklar.SuspendLayout();
            this.gbStokIslemleri.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbResim.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.ctmsStokRaporlar.SuspendLayout();
            this.tpETicaret.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeBakiyeSorgula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokdgvStoklar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokIslem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim5)).BeginInit();
            this.SuspendLayout();
            // 
            // gbStoklar
            // 
            this.gbStoklar.Radious = 4;
            this.gbStoklar.TitleBackColor = System.Drawing.Color.SteelBlue;
            this.gbStoklar.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gbStoklar.TitleForeColor = System.Drawing.Color.White;
            this.gbStoklar.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            this.gbStoklar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gbStoklar.Controls.Add(this.label36);
            this.gbStoklar.Controls.Add(this.txtBasitArama);
            this.gbStoklar.Controls.Add(this.label13);
            this.gbStoklar.Controls.Add(this.lblStokSayisi);
            this.gbStoklar.Controls.Add(this.btnStokdgvStoklar);
            this.gbStoklar.Controls.Add(this.txtAraStokBarkod);
            this.gbStoklar.Controls.Add(this.txtAraStokRaf);
            this.gbStoklar.Controls.Add(this.txtAraStokKod);
            this.gbStoklar.Controls.Add(this.txtAraStokGrup);
            this.gbStoklar.Controls.Add(this.txtAraStokAdı);
            this.gbStoklar.Controls.Add(this.txtAraStokSatisFiyati);
            this.gbStoklar.Controls.Add(this.dgvStoklar);
            this.gbStoklar.Controls.Add(this.label1);
            this.gbStoklar.Location = new System.Drawing.Point(5, 5);
            this.gbStoklar.Name = "gbStoklar";
            this.gbStoklar.Size = new System.Drawing.Size(615, 730);
            this.gbStoklar.TabIndex = 0;
            this.gbStoklar.Text = "Stoklar";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Hızlı Ara";
            // 
            // txtBasitArama
            // 
            this.txtBasitArama.Location = new System.Drawing.Point(70, 26);
            this.txtBasitArama.Name = "txtBasitArama";
            this.txtBasitArama.Size = new System.Drawing.Size(300, 20);
            this.txtBasitArama.TabIndex = 1;
            this.txtBasitArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBasitArama_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(400, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Stok Sayısı :";
            // 
            // lblStokSayisi
            // 
            this.lblStokSayisi.AutoSize = true;
            this.lblStokSayisi.Location = new System.Drawing.Point(475, 29);
            this.lblStokSayisi.Name = "lblStokSayisi";
            this.lblStokSayisi.Size = new System.Drawing.Size(60, 13);
            this.lblStokSayisi.TabIndex = 3;
            this.lblStokSayisi.Text = "0";
            // 
            // btnStokdgvStoklar
            // 
            this.btnStokdgvStoklar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStokdgvStoklar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStokdgvStoklar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStokdgvStoklar.Location = new System.Drawing.Point(585, 24);
            this.btnStokdgvStoklar.Name = "btnStokdgvStoklar";
            this.btnStokdgvStoklar.Size = new System.Drawing.Size(22, 22);
            this.btnStokdgvStoklar.TabIndex = 4;
            this.btnStokdgvStoklar.Click += new System.EventHandler(this.btnStokdgvStoklar_Click);
            // 
            // txtAraStokBarkod
            // 
            this.txtAraStokBarkod.Visible = false;
            this.txtAraStokBarkod.Location = new System.Drawing.Point(8, 50);
            this.txtAraStokBarkod.Name = "txtAraStokBarkod";
            this.txtAraStokBarkod.Size = new System.Drawing.Size(90, 20);
            this.txtAraStokBarkod.TabIndex = 5;
            this.txtAraStokBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraStokBarkod_KeyDown);
            // 
            // txtAraStokRaf
            // 
            this.txtAraStokRaf.Visible = false;
            this.txtAraStokRaf.Location = new System.Drawing.Point(98, 50);
            this.txtAraStokRaf.Name = "txtAraStokRaf";
            this.txtAraStokRaf.Size = new System.Drawing.Size(80, 20);
            this.txtAraStokRaf.TabIndex = 6;
            // 
            // txtAraStokKod
            // 
            this.txtAraStokKod.Visible = false;
            this.txtAraStokKod.Location = new System.Drawing.Point(178, 50);
            this.txtAraStokKod.Name = "txtAraStokKod";
            this.txtAraStokKod.Size = new System.Drawing.Size(65, 20);
            this.txtAraStokKod.TabIndex = 7;
            // 
            // txtAraStokGrup
            // 
            this.txtAraStokGrup.Visible = false;
            this.txtAraStokGrup.Location = new System.Drawing.Point(243, 50);
            this.txtAraStokGrup.Name = "txtAraStokGrup";
            this.txtAraStokGrup.Size = new System.Drawing.Size(75, 20);
            this.txtAraStokGrup.TabIndex = 8;
            // 
            // txtAraStokAdı
            // 
            this.txtAraStokAdı.Visible = false;
            this.txtAraStokAdı.Location = new System.Drawing.Point(318, 50);
            this.txtAraStokAdı.Name = "txtAraStokAdı";
            this.txtAraStokAdı.Size = new System.Drawing.Size(280, 20);
            this.txtAraStokAdı.TabIndex = 9;
            // 
            // txtAraStokSatisFiyati
            // 
            this.txtAraStokSatisFiyati.Visible = false;
            this.txtAraStokSatisFiyati.Location = new System.Drawing.Point(598, 50);
            this.txtAraStokSatisFiyati.Name = "txtAraStokSatisFiyati";
            this.txtAraStokSatisFiyati.Size = new System.Drawing.Size(85, 20);
            this.txtAraStokSatisFiyati.TabIndex = 10;
            // 
            // dgvStoklar
            // 
            this.dgvStoklar.AllowUserToAddRows = false;
            this.dgvStoklar.AllowUserToDeleteRows = false;
            this.dgvStoklar.MultiSelect = false;
            this.dgvStoklar.ReadOnly = true;
            this.dgvStoklar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoklar.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvStoklar.AramaKutulariVisible = true;
            this.dgvStoklar.AramaKutusuHizalama = KullaniciKontrolKütüphane.ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvStoklar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStoklar.Location = new System.Drawing.Point(8, 52);
            this.dgvStoklar.Name = "dgvStoklar";
            this.dgvStoklar.Size = new System.Drawing.Size(599, 650);
            this.dgvStoklar.TabIndex = 11;
            this.dgvStoklar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStoklar_RowEnter);
            this.dgvStoklar.SizeChanged += new System.EventHandler(this.dgvStoklar_SizeChanged);
            this.dgvStoklar.AramaKutulariKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStoklar_AramaKutulariKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(8, 708);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "F1 Giriş  F2 Çıkış  F3 Düzelt  F5 Yeni  F6 Kaydet  F7 Düzenle  F8 Sil  F9 Vazgeç  Esc Kapat";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btnYeniStok);
            this.panel4.Controls.Add(this.btnStokKaydet);
            this.panel4.Controls.Add(this.btnStokDüzenle);
            this.panel4.Controls.Add(this.btnStoksil);
            this.panel4.Controls.Add(this.btnStokVazgec);
            this.panel4.Controls.Add(this.btnCikis);
            this.panel4.Location = new System.Drawing.Point(625, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(670, 40);
            this.panel4.TabIndex = 1;
            // 
            // btnYeniStok
            // 
            this.btnYeniStok.ButtonBackGround = System.Drawing.Color.SteelBlue;
            this.btnYeniStok.ForeColor = System.Drawing.Color.White;
            this.btnYeniStok.Location = new System.Drawing.Point(4, 4);
            this.btnYeniStok.Name = "btnYeniStok";
            this.btnYeniStok.Size = new System.Drawing.Size(102, 32);
            this.btnYeniStok.TabIndex = 0;
            this.btnYeniStok.Text = "Yeni (F5)";
            this.btnYeniStok.Click += new System.EventHandler(this.btnYeniStk_Click);
            // 
            // btnStokKaydet
            // 
            this.btnStokKaydet.ButtonBackGround = System.Drawing.Color.SeaGreen;
            this.btnStokKaydet.ForeColor = System.Drawing.Color.White;
            this.btnStokKaydet.Enabled = false;
            this.btnStokKaydet.Location = new System.Drawing.Point(110, 4);
            this.btnStokKaydet.Name = "btnStokKaydet";
            this.btnStokKaydet.Size = new System.Drawing.Size(102, 32);
            this.btnStokKaydet.TabIndex = 1;
            this.btnStokKaydet.Text = "Kaydet (F6)";
            this.btnStokKaydet.Click += new System.EventHandler(this.btnStokKaydet_Click);
            // 
            // btnStokDüzenle
            // 
            this.btnStokDüzenle.ButtonBackGround = System.Drawing.Color.DarkOrange;
            this.btnStokDüzenle.ForeColor = System.Drawing.Color.White;
            this.btnStokDüzenle.Location = new System.Drawing.Point(216, 4);
            this.btnStokDüzenle.Name = "btnStokDüzenle";
            this.btnStokDüzenle.Size = new System.Drawing.Size(102, 32);
            this.btnStokDüzenle.TabIndex = 2;
            this.btnStokDüzenle.Text = "Düzenle (F7)";
            this.btnStokDüzenle.Click += new System.EventHandler(this.btnStokDuzenle_Click);
            // 
            // btnStoksil
            // 
            this.btnStoksil.ButtonBackGround = System.Drawing.Color.Firebrick;
            this.btnStoksil.ForeColor = System.Drawing.Color.White;
            this.btnStoksil.Location = new System.Drawing.Point(322, 4);
            this.btnStoksil.Name = "btnStoksil";
            this.btnStoksil.Size = new System.Drawing.Size(102, 32);
            this.btnStoksil.TabIndex = 3;
            this.btnStoksil.Text = "Sil (F8)";
            this.btnStoksil.Click += new System.EventHandler(this.btnStoksil_Click);
            // 
            // btnStokVazgec
            // 
            this.btnStokVazgec.ButtonBackGround = System.Drawing.Color.Gray;
            this.btnStokVazgec.ForeColor = System.Drawing.Color.White;
            this.btnStokVazgec.Enabled = false;
            this.btnStokVazgec.Location = new System.Drawing.Point(428, 4);
            this.btnStokVazgec.Name = "btnStokVazgec";
            this.btnStokVazgec.Size = new System.Drawing.Size(102, 32);
            this.btnStokVazgec.TabIndex = 4;
            this.btnStokVazgec.Text = "Vazgeç (F9)";
            this.btnStokVazgec.Click += new System.EventHandler(this.btnStokVazgec_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCikis.Location = new System.Drawing.Point(575, 4);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(90, 32);
            this.btnCikis.TabIndex = 5;
            this.btnCikis.Text = "Kapat (Esc)";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tpTerazi);
            this.tabControl1.Controls.Add(this.tpETicaret);
            this.tabControl1.Location = new System.Drawing.Point(625, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(460, 340);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtBarkod);
            this.tabPage1.Controls.Add(this.btnBarkodOlustur);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtStokKodu);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtStokAdi);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbGrup);
            this.tabPage1.Controls.Add(this.btnGrupEkle);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cbBirim);
            this.tabPage1.Controls.Add(this.btnBirimEkle);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtAlis);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtSatis);
            this.tabPage1.Controls.Add(this.btnYeniFiyatEkle);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtKdvOrani);
            this.tabPage1.Controls.Add(this.cbKdvDahilMi);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtOtvOrani);
            this.tabPage1.Controls.Add(this.cbOtvDahilMi);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.txtOivOran);
            this.tabPage1.Controls.Add(this.cbOivDahil);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.cbDovizTur);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtStokRafi);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtStokAcilisBakiyesi);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.cbAcilisDepo);
            this.tabPage1.Controls.Add(this.chkbTumSubeyeKaydet);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.lblozelKod1);
            this.tabPage1.Controls.Add(this.txtOzelKod1);
            this.tabPage1.Controls.Add(this.lblozelKod2);
            this.tabPage1.Controls.Add(this.txtOzelKod2);
            this.tabPage1.Controls.Add(this.lblozelKod3);
            this.tabPage1.Controls.Add(this.txtOzelKod3);
            this.tabPage1.Controls.Add(this.lblozelKod4);
            this.tabPage1.Controls.Add(this.txtOzelKod4);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtAliciUrunKodu);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.txtSaticiUrunKodu);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.txtSeriNo);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(452, 314);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Stok Kartı";
            // 
            // tabPage2
            // 
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtMarka);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtModel);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtRenk);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtTip);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtSaseNo);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtMotorNo);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtGumrukBeyn);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.txtGumrukMudurlugu);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtMakbuzNo);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtGozetimNo);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtİthalatciFirma);
            this.tabPage2.Controls.Add(this.txtStokAciklama);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(452, 314);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ek Bilgiler";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.dgvSubeBakiyeSorgula);
            this.tabPage3.Controls.Add(this.cbEtiketBas);
            this.tabPage3.Controls.Add(this.btnEtiketBas);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(452, 314);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Şube Bakiye / Etiket";
            // 
            // tpTerazi
            // 
            this.tpTerazi.Padding = new System.Windows.Forms.Padding(3);
            this.tpTerazi.UseVisualStyleBackColor = true;
            this.tpTerazi.Controls.Add(this.btnPluBas);
            this.tpTerazi.Controls.Add(this.btnBizerbaPLU);
            this.tpTerazi.Controls.Add(this.btnDensiPLU);
            this.tpTerazi.Controls.Add(this.btnBilkur);
            this.tpTerazi.Location = new System.Drawing.Point(4, 22);
            this.tpTerazi.Name = "tpTerazi";
            this.tpTerazi.Size = new System.Drawing.Size(452, 314);
            this.tpTerazi.TabIndex = 3;
            this.tpTerazi.Text = "Terazi";
            // 
            // tpETicaret
            // 
            this.tpETicaret.Padding = new System.Windows.Forms.Padding(3);
            this.tpETicaret.UseVisualStyleBackColor = true;
            this.tpETicaret.Controls.Add(this.chEticaret);
            this.tpETicaret.Controls.Add(this.label37);
            this.tpETicaret.Controls.Add(this.cbKaynak);
            this.tpETicaret.Controls.Add(this.label38);
            this.tpETicaret.Controls.Add(this.cbDurum);
            this.tpETicaret.Controls.Add(this.label39);
            this.tpETicaret.Controls.Add(this.txtStokAltBaslik);
            this.tpETicaret.Controls.Add(this.label40);
            this.tpETicaret.Controls.Add(this.txtPFiyat);
            this.tpETicaret.Controls.Add(this.label41);
            this.tpETicaret.Controls.Add(this.txtAciklama);
            this.tpETicaret.Controls.Add(this.label42);
            this.tpETicaret.Controls.Add(this.picbStokResim1);
            this.tpETicaret.Controls.Add(this.picbStokResim2);
            this.tpETicaret.Controls.Add(this.picbStokResim3);
            this.tpETicaret.Controls.Add(this.picbStokResim4);
            this.tpETicaret.Controls.Add(this.picbStokResim5);
            this.tpETicaret.Controls.Add(this.btnETicaretResimEkle);
            this.tpETicaret.Location = new System.Drawing.Point(4, 22);
            this.tpETicaret.Name = "tpETicaret";
            this.tpETicaret.Size = new System.Drawing.Size(452, 314);
            this.tpETicaret.TabIndex = 4;
            this.tpETicaret.Text = "E-Ticaret";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Enabled = false;
            this.txtBarkod.Location = new System.Drawing.Point(100, 8);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(98, 20);
            this.txtBarkod.TabIndex = 1;
            // 
            // btnBarkodOlustur
            // 
            this.btnBarkodOlustur.Enabled = false;
            this.btnBarkodOlustur.Location = new System.Drawing.Point(200, 8);
            this.btnBarkodOlustur.Name = "btnBarkodOlustur";
            this.btnBarkodOlustur.Size = new System.Drawing.Size(26, 22);
            this.btnBarkodOlustur.TabIndex = 2;
            this.btnBarkodOlustur.Text = "...";
            this.btnBarkodOlustur.UseVisualStyleBackColor = true;
            this.btnBarkodOlustur.Click += new System.EventHandler(this.btnBarkodOlustur_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Enabled = false;
            this.txtStokKodu.Location = new System.Drawing.Point(330, 8);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(115, 20);
            this.txtStokKodu.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Stok Adı";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Enabled = false;
            this.txtStokAdi.Location = new System.Drawing.Point(100, 34);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(345, 20);
            this.txtStokAdi.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Grup";
            // 
            // cbGrup
            // 
            this.cbGrup.Enabled = false;
            this.cbGrup.Location = new System.Drawing.Point(100, 60);
            this.cbGrup.Name = "cbGrup";
            this.cbGrup.Size = new System.Drawing.Size(98, 21);
            this.cbGrup.TabIndex = 8;
            // 
            // btnGrupEkle
            // 
            this.btnGrupEkle.Location = new System.Drawing.Point(200, 60);
            this.btnGrupEkle.Name = "btnGrupEkle";
            this.btnGrupEkle.Size = new System.Drawing.Size(26, 22);
            this.btnGrupEkle.TabIndex = 9;
            this.btnGrupEkle.Text = "+";
            this.btnGrupEkle.UseVisualStyleBackColor = true;
            this.btnGrupEkle.Click += new System.EventHandler(this.btnGrupEkle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(232, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Birim";
            // 
            // cbBirim
            // 
            this.cbBirim.Enabled = false;
            this.cbBirim.Location = new System.Drawing.Point(330, 60);
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.Size = new System.Drawing.Size(87, 21);
            this.cbBirim.TabIndex = 11;
            // 
            // btnBirimEkle
            // 
            this.btnBirimEkle.Location = new System.Drawing.Point(419, 60);
            this.btnBirimEkle.Name = "btnBirimEkle";
            this.btnBirimEkle.Size = new System.Drawing.Size(26, 22);
            this.btnBirimEkle.TabIndex = 12;
            this.btnBirimEkle.Text = "+";
            this.btnBirimEkle.UseVisualStyleBackColor = true;
            this.btnBirimEkle.Click += new System.EventHandler(this.btnBirimEkle_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Alış Fiyatı";
            // 
            // txtAlis
            // 
            this.txtAlis.Enabled = false;
            this.txtAlis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlis.Location = new System.Drawing.Point(100, 86);
            this.txtAlis.Name = "txtAlis";
            this.txtAlis.Size = new System.Drawing.Size(126, 20);
            this.txtAlis.TabIndex = 14;
            this.txtAlis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlis_KeyPress_1);
            this.txtAlis.Leave += new System.EventHandler(this.txtAlis_Leave_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(232, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Satış Fiyatı";
            // 
            // txtSatis
            // 
            this.txtSatis.Enabled = false;
            this.txtSatis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSatis.Location = new System.Drawing.Point(330, 86);
            this.txtSatis.Name = "txtSatis";
            this.txtSatis.Size = new System.Drawing.Size(87, 20);
            this.txtSatis.TabIndex = 16;
            this.txtSatis.Leave += new System.EventHandler(this.txtSatis_Leave_1);
            // 
            // btnYeniFiyatEkle
            // 
            this.btnYeniFiyatEkle.Location = new System.Drawing.Point(419, 86);
            this.btnYeniFiyatEkle.Name = "btnYeniFiyatEkle";
            this.btnYeniFiyatEkle.Size = new System.Drawing.Size(26, 22);
            this.btnYeniFiyatEkle.TabIndex = 17;
            this.btnYeniFiyatEkle.Text = "+";
            this.btnYeniFiyatEkle.UseVisualStyleBackColor = true;
            this.btnYeniFiyatEkle.Click += new System.EventHandler(this.btnYeniFiyatEkle_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "KDV Oranı";
            // 
            // txtKdvOrani
            // 
            this.txtKdvOrani.Enabled = false;
            this.txtKdvOrani.Location = new System.Drawing.Point(100, 112);
            this.txtKdvOrani.Name = "txtKdvOrani";
            this.txtKdvOrani.Size = new System.Drawing.Size(40, 20);
            this.txtKdvOrani.TabIndex = 19;
            // 
            // cbKdvDahilMi
            // 
            this.cbKdvDahilMi.Enabled = false;
            this.cbKdvDahilMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKdvDahilMi.Location = new System.Drawing.Point(142, 112);
            this.cbKdvDahilMi.Name = "cbKdvDahilMi";
            this.cbKdvDahilMi.Size = new System.Drawing.Size(84, 21);
            this.cbKdvDahilMi.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(232, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "ÖTV Oranı";
            // 
            // txtOtvOrani
            // 
            this.txtOtvOrani.Enabled = false;
            this.txtOtvOrani.Location = new System.Drawing.Point(330, 112);
            this.txtOtvOrani.Name = "txtOtvOrani";
            this.txtOtvOrani.Size = new System.Drawing.Size(40, 20);
            this.txtOtvOrani.TabIndex = 22;
            // 
            // cbOtvDahilMi
            // 
            this.cbOtvDahilMi.Enabled = false;
            this.cbOtvDahilMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtvDahilMi.Location = new System.Drawing.Point(372, 112);
            this.cbOtvDahilMi.Name = "cbOtvDahilMi";
            this.cbOtvDahilMi.Size = new System.Drawing.Size(73, 21);
            this.cbOtvDahilMi.TabIndex = 23;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 141);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 24;
            this.label34.Text = "ÖİV Oranı";
            // 
            // txtOivOran
            // 
            this.txtOivOran.Enabled = false;
            this.txtOivOran.Location = new System.Drawing.Point(100, 138);
            this.txtOivOran.Name = "txtOivOran";
            this.txtOivOran.Size = new System.Drawing.Size(40, 20);
            this.txtOivOran.TabIndex = 25;
            this.txtOivOran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOivOran_KeyPress);
            // 
            // cbOivDahil
            // 
            this.cbOivDahil.Enabled = false;
            this.cbOivDahil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOivDahil.Location = new System.Drawing.Point(142, 138);
            this.cbOivDahil.Name = "cbOivDahil";
            this.cbOivDahil.Size = new System.Drawing.Size(84, 21);
            this.cbOivDahil.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(232, 141);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Döviz";
            // 
            // cbDovizTur
            // 
            this.cbDovizTur.Enabled = false;
            this.cbDovizTur.Visible = false;
            this.cbDovizTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDovizTur.Location = new System.Drawing.Point(330, 138);
            this.cbDovizTur.Name = "cbDovizTur";
            this.cbDovizTur.Size = new System.Drawing.Size(115, 21);
            this.cbDovizTur.TabIndex = 28;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Raf";
            // 
            // txtStokRafi
            // 
            this.txtStokRafi.Enabled = false;
            this.txtStokRafi.Location = new System.Drawing.Point(100, 164);
            this.txtStokRafi.Name = "txtStokRafi";
            this.txtStokRafi.Size = new System.Drawing.Size(126, 20);
            this.txtStokRafi.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(232, 167);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Açılış Bakiyesi";
            // 
            // txtStokAcilisBakiyesi
            // 
            this.txtStokAcilisBakiyesi.Enabled = false;
            this.txtStokAcilisBakiyesi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStokAcilisBakiyesi.Location = new System.Drawing.Point(330, 164);
            this.txtStokAcilisBakiyesi.Name = "txtStokAcilisBakiyesi";
            this.txtStokAcilisBakiyesi.Size = new System.Drawing.Size(115, 20);
            this.txtStokAcilisBakiyesi.TabIndex = 32;
            this.txtStokAcilisBakiyesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokAcilisBakiyesi_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 193);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Açılış Deposu";
            // 
            // cbAcilisDepo
            // 
            this.cbAcilisDepo.Enabled = false;
            this.cbAcilisDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcilisDepo.Location = new System.Drawing.Point(100, 190);
            this.cbAcilisDepo.Name = "cbAcilisDepo";
            this.cbAcilisDepo.Size = new System.Drawing.Size(126, 21);
            this.cbAcilisDepo.TabIndex = 34;
            this.cbAcilisDepo.SelectedIndexChanged += new System.EventHandler(this.cbAcilisDepo_SelectedIndexChanged);
            // 
            // chkbTumSubeyeKaydet
            // 
            this.chkbTumSubeyeKaydet.Visible = false;
            this.chkbTumSubeyeKaydet.Enabled = false;
            this.chkbTumSubeyeKaydet.Location = new System.Drawing.Point(8, 308);
            this.chkbTumSubeyeKaydet.Name = "chkbTumSubeyeKaydet";
            this.chkbTumSubeyeKaydet.Size = new System.Drawing.Size(213, 20);
            this.chkbTumSubeyeKaydet.TabIndex = 35;
            this.chkbTumSubeyeKaydet.Text = "Tüm Şubelere Kaydet";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(8, 214);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Özel kod adını değiştirmek için adına çift tıklayınız.";
            // 
            // lblozelKod1
            // 
            this.lblozelKod1.Location = new System.Drawing.Point(8, 233);
            this.lblozelKod1.Name = "lblozelKod1";
            this.lblozelKod1.Size = new System.Drawing.Size(90, 13);
            this.lblozelKod1.TabIndex = 37;
            this.lblozelKod1.Text = "Özel Kod 1";
            this.lblozelKod1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblozelKod1_MouseDoubleClick);
            this.lblozelKod1.Click += new System.EventHandler(this.lblozelKod1_Click);
            // 
            // txtOzelKod1
            // 
            this.txtOzelKod1.Enabled = false;
            this.txtOzelKod1.Location = new System.Drawing.Point(100, 230);
            this.txtOzelKod1.Name = "txtOzelKod1";
            this.txtOzelKod1.Size = new System.Drawing.Size(126, 20);
            this.txtOzelKod1.TabIndex = 38;
            this.txtOzelKod1.DoubleClick += new System.EventHandler(this.txtOzelKod1_DoubleClick);
            // 
            // lblozelKod2
            // 
            this.lblozelKod2.Location = new System.Drawing.Point(232, 233);
            this.lblozelKod2.Name = "lblozelKod2";
            this.lblozelKod2.Size = new System.Drawing.Size(90, 13);
            this.lblozelKod2.TabIndex = 39;
            this.lblozelKod2.Text = "Özel Kod 2";
            this.lblozelKod2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblozelKod2_MouseDoubleClick);
            // 
            // txtOzelKod2
            // 
            this.txtOzelKod2.Enabled = false;
            this.txtOzelKod2.Location = new System.Drawing.Point(330, 230);
            this.txtOzelKod2.Name = "txtOzelKod2";
            this.txtOzelKod2.Size = new System.Drawing.Size(115, 20);
            this.txtOzelKod2.TabIndex = 40;
            this.txtOzelKod2.DoubleClick += new System.EventHandler(this.txtOzelKod2_DoubleClick);
            // 
            // lblozelKod3
            // 
            this.lblozelKod3.Location = new System.Drawing.Point(8, 259);
            this.lblozelKod3.Name = "lblozelKod3";
            this.lblozelKod3.Size = new System.Drawing.Size(90, 13);
            this.lblozelKod3.TabIndex = 41;
            this.lblozelKod3.Text = "Özel Kod 3";
            this.lblozelKod3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblozelKod3_MouseDoubleClick);
            // 
            // txtOzelKod3
            // 
            this.txtOzelKod3.Enabled = false;
            this.txtOzelKod3.Location = new System.Drawing.Point(100, 256);
            this.txtOzelKod3.Name = "txtOzelKod3";
            this.txtOzelKod3.Size = new System.Drawing.Size(126, 20);
            this.txtOzelKod3.TabIndex = 42;
            this.txtOzelKod3.DoubleClick += new System.EventHandler(this.txtOzelKod3_DoubleClick);
            // 
            // lblozelKod4
            // 
            this.lblozelKod4.Location = new System.Drawing.Point(232, 259);
            this.lblozelKod4.Name = "lblozelKod4";
            this.lblozelKod4.Size = new System.Drawing.Size(90, 13);
            this.lblozelKod4.TabIndex = 43;
            this.lblozelKod4.Text = "Özel Kod 4";
            this.lblozelKod4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblozelKod4_MouseDoubleClick);
            // 
            // txtOzelKod4
            // 
            this.txtOzelKod4.Enabled = false;
            this.txtOzelKod4.Location = new System.Drawing.Point(330, 256);
            this.txtOzelKod4.Name = "txtOzelKod4";
            this.txtOzelKod4.Size = new System.Drawing.Size(115, 20);
            this.txtOzelKod4.TabIndex = 44;
            this.txtOzelKod4.DoubleClick += new System.EventHandler(this.txtOzelKod4_DoubleClick);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 285);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 45;
            this.label31.Text = "Alıcı Ürün K.";
            // 
            // txtAliciUrunKodu
            // 
            this.txtAliciUrunKodu.Enabled = false;
            this.txtAliciUrunKodu.Location = new System.Drawing.Point(100, 282);
            this.txtAliciUrunKodu.Name = "txtAliciUrunKodu";
            this.txtAliciUrunKodu.Size = new System.Drawing.Size(126, 20);
            this.txtAliciUrunKodu.TabIndex = 46;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(232, 285);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 13);
            this.label32.TabIndex = 47;
            this.label32.Text = "Satıcı Ürün K.";
            // 
            // txtSaticiUrunKodu
            // 
            this.txtSaticiUrunKodu.Enabled = false;
            this.txtSaticiUrunKodu.Location = new System.Drawing.Point(330, 282);
            this.txtSaticiUrunKodu.Name = "txtSaticiUrunKodu";
            this.txtSaticiUrunKodu.Size = new System.Drawing.Size(115, 20);
            this.txtSaticiUrunKodu.TabIndex = 48;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(232, 193);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 49;
            this.label33.Text = "Seri No";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Enabled = false;
            this.txtSeriNo.Location = new System.Drawing.Point(330, 190);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(115, 20);
            this.txtSeriNo.TabIndex = 50;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(232, 308);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 51;
            this.label35.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Marka";
            // 
            // txtMarka
            // 
            this.txtMarka.Location = new System.Drawing.Point(112, 10);
            this.txtMarka.Name = "txtMarka";
            this.txtMarka.Size = new System.Drawing.Size(110, 20);
            this.txtMarka.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(232, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(336, 10);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(110, 20);
            this.txtModel.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Renk";
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new System.Drawing.Point(112, 36);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Size = new System.Drawing.Size(110, 20);
            this.txtRenk.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(232, 39);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Tip";
            // 
            // txtTip
            // 
            this.txtTip.Location = new System.Drawing.Point(336, 36);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(110, 20);
            this.txtTip.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 13);
            this.label24.TabIndex = 8;
            this.label24.Text = "Şase No";
            // 
            // txtSaseNo
            // 
            this.txtSaseNo.Location = new System.Drawing.Point(112, 62);
            this.txtSaseNo.Name = "txtSaseNo";
            this.txtSaseNo.Size = new System.Drawing.Size(110, 20);
            this.txtSaseNo.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(232, 65);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "Motor No";
            // 
            // txtMotorNo
            // 
            this.txtMotorNo.Location = new System.Drawing.Point(336, 62);
            this.txtMotorNo.Name = "txtMotorNo";
            this.txtMotorNo.Size = new System.Drawing.Size(110, 20);
            this.txtMotorNo.TabIndex = 11;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "Gümrük Beyanname";
            // 
            // txtGumrukBeyn
            // 
            this.txtGumrukBeyn.Location = new System.Drawing.Point(112, 88);
            this.txtGumrukBeyn.Name = "txtGumrukBeyn";
            this.txtGumrukBeyn.Size = new System.Drawing.Size(110, 20);
            this.txtGumrukBeyn.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(232, 91);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "Gümrük Müdürlüğü";
            // 
            // txtGumrukMudurlugu
            // 
            this.txtGumrukMudurlugu.Location = new System.Drawing.Point(336, 88);
            this.txtGumrukMudurlugu.Name = "txtGumrukMudurlugu";
            this.txtGumrukMudurlugu.Size = new System.Drawing.Size(110, 20);
            this.txtGumrukMudurlugu.TabIndex = 15;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 117);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "Makbuz No";
            // 
            // txtMakbuzNo
            // 
            this.txtMakbuzNo.Location = new System.Drawing.Point(112, 114);
            this.txtMakbuzNo.Name = "txtMakbuzNo";
            this.txtMakbuzNo.Size = new System.Drawing.Size(110, 20);
            this.txtMakbuzNo.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(232, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "Gözetim No";
            // 
            // txtGozetimNo
            // 
            this.txtGozetimNo.Location = new System.Drawing.Point(336, 114);
            this.txtGozetimNo.Name = "txtGozetimNo";
            this.txtGozetimNo.Size = new System.Drawing.Size(110, 20);
            this.txtGozetimNo.TabIndex = 19;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 143);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 20;
            this.label30.Text = "İthalatçı Firma";
            // 
            // txtİthalatciFirma
            // 
            this.txtİthalatciFirma.Location = new System.Drawing.Point(112, 140);
            this.txtİthalatciFirma.Name = "txtİthalatciFirma";
            this.txtİthalatciFirma.Size = new System.Drawing.Size(110, 20);
            this.txtİthalatciFirma.TabIndex = 21;
            // 
            // txtStokAciklama
            // 
            this.txtStokAciklama.Multiline = true;
            this.txtStokAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStokAciklama.Location = new System.Drawing.Point(8, 170);
            this.txtStokAciklama.Name = "txtStokAciklama";
            this.txtStokAciklama.Size = new System.Drawing.Size(438, 130);
            this.txtStokAciklama.TabIndex = 22;
            // 
            // dgvSubeBakiyeSorgula
            // 
            this.dgvSubeBakiyeSorgula.AllowUserToAddRows = false;
            this.dgvSubeBakiyeSorgula.AllowUserToDeleteRows = false;
            this.dgvSubeBakiyeSorgula.ReadOnly = true;
            this.dgvSubeBakiyeSorgula.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvSubeBakiyeSorgula.Location = new System.Drawing.Point(8, 8);
            this.dgvSubeBakiyeSorgula.Name = "dgvSubeBakiyeSorgula";
            this.dgvSubeBakiyeSorgula.Size = new System.Drawing.Size(300, 290);
            this.dgvSubeBakiyeSorgula.TabIndex = 0;
            // 
            // cbEtiketBas
            // 
            this.cbEtiketBas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEtiketBas.Items.AddRange(new object[] {
            "Barkod Etiketi",
            "Raf Etiketi"});
            this.cbEtiketBas.Location = new System.Drawing.Point(316, 8);
            this.cbEtiketBas.Name = "cbEtiketBas";
            this.cbEtiketBas.Size = new System.Drawing.Size(128, 21);
            this.cbEtiketBas.TabIndex = 1;
            // 
            // btnEtiketBas
            // 
            this.btnEtiketBas.Location = new System.Drawing.Point(316, 35);
            this.btnEtiketBas.Name = "btnEtiketBas";
            this.btnEtiketBas.Size = new System.Drawing.Size(128, 28);
            this.btnEtiketBas.TabIndex = 2;
            this.btnEtiketBas.Text = "Etiket Bas";
            this.btnEtiketBas.UseVisualStyleBackColor = true;
            this.btnEtiketBas.Click += new System.EventHandler(this.btnEtiketBas_Click_1);
            // 
            // btnPluBas
            // 
            this.btnPluBas.Location = new System.Drawing.Point(8, 8);
            this.btnPluBas.Name = "btnPluBas";
            this.btnPluBas.Size = new System.Drawing.Size(200, 30);
            this.btnPluBas.TabIndex = 0;
            this.btnPluBas.Text = "Ishida PLU Dosyası";
            this.btnPluBas.UseVisualStyleBackColor = true;
            this.btnPluBas.Click += new System.EventHandler(this.btnPluBas_Click);
            // 
            // btnBizerbaPLU
            // 
            this.btnBizerbaPLU.Location = new System.Drawing.Point(8, 44);
            this.btnBizerbaPLU.Name = "btnBizerbaPLU";
            this.btnBizerbaPLU.Size = new System.Drawing.Size(200, 30);
            this.btnBizerbaPLU.TabIndex = 1;
            this.btnBizerbaPLU.Text = "Bizerba PLU Dosyası";
            this.btnBizerbaPLU.UseVisualStyleBackColor = true;
            this.btnBizerbaPLU.Click += new System.EventHandler(this.btnBizerbaPLU_Click);
            // 
            // btnDensiPLU
            // 
            this.btnDensiPLU.Location = new System.Drawing.Point(8, 80);
            this.btnDensiPLU.Name = "btnDensiPLU";
            this.btnDensiPLU.Size = new System.Drawing.Size(200, 30);
            this.btnDensiPLU.TabIndex = 2;
            this.btnDensiPLU.Text = "Densi PLU Dosyası";
            this.btnDensiPLU.UseVisualStyleBackColor = true;
            this.btnDensiPLU.Click += new System.EventHandler(this.btnDensiPLU_Click);
            // 
            // btnBilkur
            // 
            this.btnBilkur.Location = new System.Drawing.Point(8, 116);
            this.btnBilkur.Name = "btnBilkur";
            this.btnBilkur.Size = new System.Drawing.Size(200, 30);
            this.btnBilkur.TabIndex = 3;
            this.btnBilkur.Text = "Bilkur PLU Dosyası";
            this.btnBilkur.UseVisualStyleBackColor = true;
            this.btnBilkur.Click += new System.EventHandler(this.btnGarneno_Click);
            // 
            // chEticaret
            // 
            this.chEticaret.Location = new System.Drawing.Point(8, 8);
            this.chEticaret.Name = "chEticaret";
            this.chEticaret.Size = new System.Drawing.Size(200, 20);
            this.chEticaret.TabIndex = 0;
            this.chEticaret.Text = "E-Ticaret Ürünü";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 37);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Kaynak";
            // 
            // cbKaynak
            // 
            this.cbKaynak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKaynak.Location = new System.Drawing.Point(100, 34);
            this.cbKaynak.Name = "cbKaynak";
            this.cbKaynak.Size = new System.Drawing.Size(150, 21);
            this.cbKaynak.TabIndex = 2;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 63);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 13);
            this.label38.TabIndex = 3;
            this.label38.Text = "Durum";
            // 
            // cbDurum
            // 
            this.cbDurum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDurum.Location = new System.Drawing.Point(100, 60);
            this.cbDurum.Name = "cbDurum";
            this.cbDurum.Size = new System.Drawing.Size(150, 21);
            this.cbDurum.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 89);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 13);
            this.label39.TabIndex = 5;
            this.label39.Text = "Alt Başlık";
            // 
            // txtStokAltBaslik
            // 
            this.txtStokAltBaslik.Location = new System.Drawing.Point(100, 86);
            this.txtStokAltBaslik.Name = "txtStokAltBaslik";
            this.txtStokAltBaslik.Size = new System.Drawing.Size(345, 20);
            this.txtStokAltBaslik.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 115);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 7;
            this.label40.Text = "Piyasa Fiyatı";
            // 
            // txtPFiyat
            // 
            this.txtPFiyat.Location = new System.Drawing.Point(100, 112);
            this.txtPFiyat.Name = "txtPFiyat";
            this.txtPFiyat.Size = new System.Drawing.Size(150, 20);
            this.txtPFiyat.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 141);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Location = new System.Drawing.Point(100, 138);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(345, 60);
            this.txtAciklama.TabIndex = 10;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 207);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "Resimler";
            // 
            // picbStokResim1
            // 
            this.picbStokResim1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbStokResim1.Location = new System.Drawing.Point(100, 206);
            this.picbStokResim1.Name = "picbStokResim1";
            this.picbStokResim1.Size = new System.Drawing.Size(64, 64);
            this.picbStokResim1.TabIndex = 12;
            // 
            // picbStokResim2
            // 
            this.picbStokResim2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbStokResim2.Location = new System.Drawing.Point(170, 206);
            this.picbStokResim2.Name = "picbStokResim2";
            this.picbStokResim2.Size = new System.Drawing.Size(64, 64);
            this.picbStokResim2.TabIndex = 13;
            // 
            // picbStokResim3
            // 
            this.picbStokResim3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbStokResim3.Location = new System.Drawing.Point(240, 206);
            this.picbStokResim3.Name = "picbStokResim3";
            this.picbStokResim3.Size = new System.Drawing.Size(64, 64);
            this.picbStokResim3.TabIndex = 14;
            // 
            // picbStokResim4
            // 
            this.picbStokResim4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbStokResim4.Location = new System.Drawing.Point(310, 206);
            this.picbStokResim4.Name = "picbStokResim4";
            this.picbStokResim4.Size = new System.Drawing.Size(64, 64);
            this.picbStokResim4.TabIndex = 15;
            // 
            // picbStokResim5
            // 
            this.picbStokResim5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbStokResim5.Location = new System.Drawing.Point(380, 206);
            this.picbStokResim5.Name = "picbStokResim5";
            this.picbStokResim5.Size = new System.Drawing.Size(64, 64);
            this.picbStokResim5.TabIndex = 16;
            // 
            // btnETicaretResimEkle
            // 
            this.btnETicaretResimEkle.ButtonBackGround = System.Drawing.Color.SteelBlue;
            this.btnETicaretResimEkle.ForeColor = System.Drawing.Color.White;
            this.btnETicaretResimEkle.Location = new System.Drawing.Point(100, 276);
            this.btnETicaretResimEkle.Name = "btnETicaretResimEkle";
            this.btnETicaretResimEkle.Size = new System.Drawing.Size(130, 28);
            this.btnETicaretResimEkle.TabIndex = 17;
            this.btnETicaretResimEkle.Text = "Resim Linki Ekle";
            this.btnETicaretResimEkle.Click += new System.EventHandler(this.btnETicaretResimEkle_Click);
            // 
            // gbResim
            // 
            this.gbResim.Radious = 4;
            this.gbResim.TitleBackColor = System.Drawing.Color.SteelBlue;
            this.gbResim.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gbResim.TitleForeColor = System.Drawing.Color.White;
            this.gbResim.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            this.gbResim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResim.Controls.Add(this.picbStokResim);
            this.gbResim.Controls.Add(this.btnResimEkle);
            this.gbResim.Controls.Add(this.btnResimSil);
            this.gbResim.Controls.Add(this.btnStokLink);
            this.gbResim.Location = new System.Drawing.Point(1090, 50);
            this.gbResim.Name = "gbResim";
            this.gbResim.Size = new System.Drawing.Size(205, 340);
            this.gbResim.TabIndex = 3;
            this.gbResim.Text = "Resim";
            // 
            // picbStokResim
            // 
            this.picbStokResim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbStokResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picbStokResim.Location = new System.Drawing.Point(8, 26);
            this.picbStokResim.Name = "picbStokResim";
            this.picbStokResim.Size = new System.Drawing.Size(189, 260);
            this.picbStokResim.TabIndex = 0;
            // 
            // btnResimEkle
            // 
            this.btnResimEkle.ButtonBackGround = System.Drawing.Color.SteelBlue;
            this.btnResimEkle.ForeColor = System.Drawing.Color.White;
            this.btnResimEkle.Location = new System.Drawing.Point(8, 296);
            this.btnResimEkle.Name = "btnResimEkle";
            this.btnResimEkle.Size = new System.Drawing.Size(60, 34);
            this.btnResimEkle.TabIndex = 1;
            this.btnResimEkle.Text = "Ekle";
            this.btnResimEkle.Click += new System.EventHandler(this.btnResimEkle_Click);
            // 
            // btnResimSil
            // 
            this.btnResimSil.ButtonBackGround = System.Drawing.Color.Firebrick;
            this.btnResimSil.ForeColor = System.Drawing.Color.White;
            this.btnResimSil.Location = new System.Drawing.Point(72, 296);
            this.btnResimSil.Name = "btnResimSil";
            this.btnResimSil.Size = new System.Drawing.Size(60, 34);
            this.btnResimSil.TabIndex = 2;
            this.btnResimSil.Text = "Sil";
            this.btnResimSil.Click += new System.EventHandler(this.btnResimSil_Click);
            // 
            // btnStokLink
            // 
            this.btnStokLink.ButtonBackGround = System.Drawing.Color.DarkOrange;
            this.btnStokLink.ForeColor = System.Drawing.Color.White;
            this.btnStokLink.Location = new System.Drawing.Point(136, 296);
            this.btnStokLink.Name = "btnStokLink";
            this.btnStokLink.Size = new System.Drawing.Size(61, 34);
            this.btnStokLink.TabIndex = 3;
            this.btnStokLink.Text = "Link";
            this.btnStokLink.Click += new System.EventHandler(this.btnStokLink_Click);
            // 
            // gbStokIslemleri
            // 
            this.gbStokIslemleri.Radious = 4;
            this.gbStokIslemleri.TitleBackColor = System.Drawing.Color.SteelBlue;
            this.gbStokIslemleri.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gbStokIslemleri.TitleForeColor = System.Drawing.Color.White;
            this.gbStokIslemleri.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            this.gbStokIslemleri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStokIslemleri.Controls.Add(this.btnStokGirisi);
            this.gbStokIslemleri.Controls.Add(this.btnStokCikisi);
            this.gbStokIslemleri.Controls.Add(this.btnIslemDuzenle);
            this.gbStokIslemleri.Controls.Add(this.btnIslemSil);
            this.gbStokIslemleri.Controls.Add(this.btnRaporlar);
            this.gbStokIslemleri.Controls.Add(this.btnDigerIslemler);
            this.gbStokIslemleri.Controls.Add(this.label19);
            this.gbStokIslemleri.Controls.Add(this.cbDepo);
            this.gbStokIslemleri.Controls.Add(this.txtAraStokislTarih);
            this.gbStokIslemleri.Controls.Add(this.txtAraStokislTuru);
            this.gbStokIslemleri.Controls.Add(this.txtAraStokislMiktar);
            this.gbStokIslemleri.Controls.Add(this.txtAraStokislAciklama);
            this.gbStokIslemleri.Controls.Add(this.txtAraStokislUnvan);
            this.gbStokIslemleri.Controls.Add(this.dgvStokIslem);
            this.gbStokIslemleri.Controls.Add(this.label14);
            this.gbStokIslemleri.Controls.Add(this.lblStokIslemSayisi);
            this.gbStokIslemleri.Controls.Add(this.label16);
            this.gbStokIslemleri.Controls.Add(this.panel1);
            this.gbStokIslemleri.Controls.Add(this.panel2);
            this.gbStokIslemleri.Controls.Add(this.panel3);
            this.gbStokIslemleri.Location = new System.Drawing.Point(625, 395);
            this.gbStokIslemleri.Name = "gbStokIslemleri";
            this.gbStokIslemleri.Size = new System.Drawing.Size(670, 340);
            this.gbStokIslemleri.TabIndex = 4;
            this.gbStokIslemleri.Text = "Stok Hareketleri";
            // 
            // btnStokGirisi
            // 
            this.btnStokGirisi.Location = new System.Drawing.Point(8, 25);
            this.btnStokGirisi.Name = "btnStokGirisi";
            this.btnStokGirisi.Size = new System.Drawing.Size(80, 28);
            this.btnStokGirisi.TabIndex = 0;
            this.btnStokGirisi.Text = "Giriş (F1)";
            this.btnStokGirisi.UseVisualStyleBackColor = true;
            this.btnStokGirisi.Click += new System.EventHandler(this.btnStokGirisi_Click);
            // 
            // btnStokCikisi
            // 
            this.btnStokCikisi.Location = new System.Drawing.Point(90, 25);
            this.btnStokCikisi.Name = "btnStokCikisi";
            this.btnStokCikisi.Size = new System.Drawing.Size(80, 28);
            this.btnStokCikisi.TabIndex = 1;
            this.btnStokCikisi.Text = "Çıkış (F2)";
            this.btnStokCikisi.UseVisualStyleBackColor = true;
            this.btnStokCikisi.Click += new System.EventHandler(this.btnStokCikisi_Click);
            // 
            // btnIslemDuzenle
            // 
            this.btnIslemDuzenle.Location = new System.Drawing.Point(172, 25);
            this.btnIslemDuzenle.Name = "btnIslemDuzenle";
            this.btnIslemDuzenle.Size = new System.Drawing.Size(80, 28);
            this.btnIslemDuzenle.TabIndex = 2;
            this.btnIslemDuzenle.Text = "Düzelt (F3)";
            this.btnIslemDuzenle.UseVisualStyleBackColor = true;
            this.btnIslemDuzenle.Click += new System.EventHandler(this.düzeltF3ToolStripMenuItem_Click);
            // 
            // btnIslemSil
            // 
            this.btnIslemSil.Location = new System.Drawing.Point(254, 25);
            this.btnIslemSil.Name = "btnIslemSil";
            this.btnIslemSil.Size = new System.Drawing.Size(80, 28);
            this.btnIslemSil.TabIndex = 3;
            this.btnIslemSil.Text = "Sil";
            this.btnIslemSil.UseVisualStyleBackColor = true;
            this.btnIslemSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnRaporlar
            // 
            this.btnRaporlar.Location = new System.Drawing.Point(336, 25);
            this.btnRaporlar.Name = "btnRaporlar";
            this.btnRaporlar.Size = new System.Drawing.Size(80, 28);
            this.btnRaporlar.TabIndex = 4;
            this.btnRaporlar.Text = "Raporlar";
            this.btnRaporlar.UseVisualStyleBackColor = true;
            this.btnRaporlar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRaporlar_MouseDown);
            // 
            // btnDigerIslemler
            // 
            this.btnDigerIslemler.Location = new System.Drawing.Point(418, 25);
            this.btnDigerIslemler.Name = "btnDigerIslemler";
            this.btnDigerIslemler.Size = new System.Drawing.Size(80, 28);
            this.btnDigerIslemler.TabIndex = 5;
            this.btnDigerIslemler.Text = "Diğer İşlemler";
            this.btnDigerIslemler.UseVisualStyleBackColor = true;
            this.btnDigerIslemler.Click += new System.EventHandler(this.btnDigerIslemler_Click);
            this.btnDigerIslemler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDigerIslemler_MouseDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(505, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "Depo";
            // 
            // cbDepo
            // 
            this.cbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDepo.Location = new System.Drawing.Point(540, 28);
            this.cbDepo.Name = "cbDepo";
            this.cbDepo.Size = new System.Drawing.Size(122, 21);
            this.cbDepo.TabIndex = 7;
            this.cbDepo.SelectedIndexChanged += new System.EventHandler(this.cbDepo_SelectedIndexChanged);
            // 
            // txtAraStokislTarih
            // 
            this.txtAraStokislTarih.Visible = false;
            this.txtAraStokislTarih.Location = new System.Drawing.Point(8, 56);
            this.txtAraStokislTarih.Name = "txtAraStokislTarih";
            this.txtAraStokislTarih.Size = new System.Drawing.Size(90, 20);
            this.txtAraStokislTarih.TabIndex = 8;
            this.txtAraStokislTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraStokislTarih_KeyDown);
            // 
            // txtAraStokislTuru
            // 
            this.txtAraStokislTuru.Visible = false;
            this.txtAraStokislTuru.Location = new System.Drawing.Point(98, 56);
            this.txtAraStokislTuru.Name = "txtAraStokislTuru";
            this.txtAraStokislTuru.Size = new System.Drawing.Size(70, 20);
            this.txtAraStokislTuru.TabIndex = 9;
            // 
            // txtAraStokislMiktar
            // 
            this.txtAraStokislMiktar.Visible = false;
            this.txtAraStokislMiktar.Location = new System.Drawing.Point(168, 56);
            this.txtAraStokislMiktar.Name = "txtAraStokislMiktar";
            this.txtAraStokislMiktar.Size = new System.Drawing.Size(70, 20);
            this.txtAraStokislMiktar.TabIndex = 10;
            // 
            // txtAraStokislAciklama
            // 
            this.txtAraStokislAciklama.Visible = false;
            this.txtAraStokislAciklama.Location = new System.Drawing.Point(238, 56);
            this.txtAraStokislAciklama.Name = "txtAraStokislAciklama";
            this.txtAraStokislAciklama.Size = new System.Drawing.Size(225, 20);
            this.txtAraStokislAciklama.TabIndex = 11;
            // 
            // txtAraStokislUnvan
            // 
            this.txtAraStokislUnvan.Visible = false;
            this.txtAraStokislUnvan.Location = new System.Drawing.Point(463, 56);
            this.txtAraStokislUnvan.Name = "txtAraStokislUnvan";
            this.txtAraStokislUnvan.Size = new System.Drawing.Size(99, 20);
            this.txtAraStokislUnvan.TabIndex = 12;
            // 
            // dgvStokIslem
            // 
            this.dgvStokIslem.AllowUserToAddRows = false;
            this.dgvStokIslem.AllowUserToDeleteRows = false;
            this.dgvStokIslem.MultiSelect = false;
            this.dgvStokIslem.ReadOnly = true;
            this.dgvStokIslem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStokIslem.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvStokIslem.AramaKutulariVisible = true;
            this.dgvStokIslem.AramaKutusuHizalama = KullaniciKontrolKütüphane.ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvStokIslem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStokIslem.Location = new System.Drawing.Point(8, 58);
            this.dgvStokIslem.Name = "dgvStokIslem";
            this.dgvStokIslem.Size = new System.Drawing.Size(654, 245);
            this.dgvStokIslem.TabIndex = 13;
            this.dgvStokIslem.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStokIslem_RowEnter);
            this.dgvStokIslem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStokIslem_CellMouseDown);
            this.dgvStokIslem.AramaKutulariKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStokIslem_AramaKutulariKeyDown);
            this.dgvStokIslem.TarihKutulariValueChanged += new System.EventHandler(this.dgvStokIslem_TarihKutulariValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.Location = new System.Drawing.Point(8, 314);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "İşlem Sayısı :";
            // 
            // lblStokIslemSayisi
            // 
            this.lblStokIslemSayisi.AutoSize = true;
            this.lblStokIslemSayisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStokIslemSayisi.Location = new System.Drawing.Point(85, 314);
            this.lblStokIslemSayisi.Name = "lblStokIslemSayisi";
            this.lblStokIslemSayisi.Size = new System.Drawing.Size(60, 13);
            this.lblStokIslemSayisi.TabIndex = 15;
            this.lblStokIslemSayisi.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.Location = new System.Drawing.Point(130, 314);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "Bakiye";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.lbGiren);
            this.panel1.Controls.Add(this.lblGiren);
            this.panel1.Location = new System.Drawing.Point(180, 307);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 26);
            this.panel1.TabIndex = 17;
            // 
            // lbGiren
            // 
            this.lbGiren.AutoSize = true;
            this.lbGiren.Location = new System.Drawing.Point(4, 6);
            this.lbGiren.Name = "lbGiren";
            this.lbGiren.Size = new System.Drawing.Size(60, 13);
            this.lbGiren.TabIndex = 0;
            this.lbGiren.Text = "Giren :";
            // 
            // lblGiren
            // 
            this.lblGiren.AutoSize = true;
            this.lblGiren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGiren.Location = new System.Drawing.Point(60, 6);
            this.lblGiren.Name = "lblGiren";
            this.lblGiren.Size = new System.Drawing.Size(60, 13);
            this.lblGiren.TabIndex = 1;
            this.lblGiren.Text = "0";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.IbCıkan);
            this.panel2.Controls.Add(this.lblCikan);
            this.panel2.Location = new System.Drawing.Point(340, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 26);
            this.panel2.TabIndex = 18;
            // 
            // IbCıkan
            // 
            this.IbCıkan.AutoSize = true;
            this.IbCıkan.Location = new System.Drawing.Point(4, 6);
            this.IbCıkan.Name = "IbCıkan";
            this.IbCıkan.Size = new System.Drawing.Size(60, 13);
            this.IbCıkan.TabIndex = 0;
            this.IbCıkan.Text = "Çıkan :";
            // 
            // lblCikan
            // 
            this.lblCikan.AutoSize = true;
            this.lblCikan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCikan.Location = new System.Drawing.Point(60, 6);
            this.lblCikan.Name = "lblCikan";
            this.lblCikan.Size = new System.Drawing.Size(60, 13);
            this.lblCikan.TabIndex = 1;
            this.lblCikan.Text = "0";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.IbKalan);
            this.panel3.Controls.Add(this.lblKalan);
            this.panel3.Location = new System.Drawing.Point(500, 307);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 26);
            this.panel3.TabIndex = 19;
            // 
            // IbKalan
            // 
            this.IbKalan.AutoSize = true;
            this.IbKalan.Location = new System.Drawing.Point(4, 6);
            this.IbKalan.Name = "IbKalan";
            this.IbKalan.Size = new System.Drawing.Size(60, 13);
            this.IbKalan.TabIndex = 0;
            this.IbKalan.Text = "Kalan :";
            // 
            // lblKalan
            // 
            this.lblKalan.AutoSize = true;
            this.lblKalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKalan.Location = new System.Drawing.Point(60, 6);
            this.lblKalan.Name = "lblKalan";
            this.lblKalan.Size = new System.Drawing.Size(60, 13);
            this.lblKalan.TabIndex = 1;
            this.lblKalan.Text = "0";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faturaGösterToolStripMenuItem,
            this.düzeltF3ToolStripMenuItem,
            this.silToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(220, 70);
            // 
            // faturaGösterToolStripMenuItem
            // 
            this.faturaGösterToolStripMenuItem.Name = "faturaGösterToolStripMenuItem";
            this.faturaGösterToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.faturaGösterToolStripMenuItem.Text = "Fatura Göster";
            // 
            // düzeltF3ToolStripMenuItem
            // 
            this.düzeltF3ToolStripMenuItem.Name = "düzeltF3ToolStripMenuItem";
            this.düzeltF3ToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.düzeltF3ToolStripMenuItem.Text = "Düzelt (F3)";
            this.düzeltF3ToolStripMenuItem.Click += new System.EventHandler(this.düzeltF3ToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // ctmsStokDigerIslemler
            // 
            this.ctmsStokDigerIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.depoAktarToolStripMenuItem1,
            this.şubedenAktarToolStripMenuItem,
            this.lotEkleToolStripMenuItem,
            this.lotRaporuToolStripMenuItem,
            this.stokFiyatlarToolStripMenuItem,
            this.stokEntegraXmlToolStripMenuItem});
            this.ctmsStokDigerIslemler.Name = "ctmsStokDigerIslemler";
            this.ctmsStokDigerIslemler.Size = new System.Drawing.Size(220, 136);
            // 
            // depoAktarToolStripMenuItem1
            // 
            this.depoAktarToolStripMenuItem1.Name = "depoAktarToolStripMenuItem1";
            this.depoAktarToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.depoAktarToolStripMenuItem1.Text = "Depolar Arası Aktar";
            this.depoAktarToolStripMenuItem1.Click += new System.EventHandler(this.depoAktarToolStripMenuItem1_Click);
            // 
            // şubedenAktarToolStripMenuItem
            // 
            this.şubedenAktarToolStripMenuItem.Name = "şubedenAktarToolStripMenuItem";
            this.şubedenAktarToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.şubedenAktarToolStripMenuItem.Text = "Şubeler Arası Aktar";
            this.şubedenAktarToolStripMenuItem.Click += new System.EventHandler(this.şubedenAktarToolStripMenuItem_Click);
            // 
            // lotEkleToolStripMenuItem
            // 
            this.lotEkleToolStripMenuItem.Name = "lotEkleToolStripMenuItem";
            this.lotEkleToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.lotEkleToolStripMenuItem.Text = "Lot Ekle";
            this.lotEkleToolStripMenuItem.Click += new System.EventHandler(this.lotEkleToolStripMenuItem_Click);
            // 
            // lotRaporuToolStripMenuItem
            // 
            this.lotRaporuToolStripMenuItem.Name = "lotRaporuToolStripMenuItem";
            this.lotRaporuToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.lotRaporuToolStripMenuItem.Text = "Lot Raporu";
            this.lotRaporuToolStripMenuItem.Click += new System.EventHandler(this.lotRaporuToolStripMenuItem_Click);
            // 
            // stokFiyatlarToolStripMenuItem
            // 
            this.stokFiyatlarToolStripMenuItem.Name = "stokFiyatlarToolStripMenuItem";
            this.stokFiyatlarToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.stokFiyatlarToolStripMenuItem.Text = "Stok Fiyatları";
            this.stokFiyatlarToolStripMenuItem.Click += new System.EventHandler(this.stokFiyatlarToolStripMenuItem_Click);
            // 
            // stokEntegraXmlToolStripMenuItem
            // 
            this.stokEntegraXmlToolStripMenuItem.Name = "stokEntegraXmlToolStripMenuItem";
            this.stokEntegraXmlToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.stokEntegraXmlToolStripMenuItem.Text = "Ürün Xml (Entegra)";
            this.stokEntegraXmlToolStripMenuItem.Click += new System.EventHandler(this.stokEntegraXmlToolStripMenuItem_Click);
            // 
            // ctmsStokRaporlar
            // 
            this.ctmsStokRaporlar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStokHareket,
            this.btnDepoStokHareket,
            this.btnTopluStokRapor,
            this.btnDepoAktarimStokRapor});
            this.ctmsStokRaporlar.Name = "ctmsStokRaporlar";
            this.ctmsStokRaporlar.Size = new System.Drawing.Size(220, 92);
            // 
            // btnStokHareket
            // 
            this.btnStokHareket.Name = "btnStokHareket";
            this.btnStokHareket.Size = new System.Drawing.Size(219, 22);
            this.btnStokHareket.Text = "Stok Hareket Raporu";
            // 
            // btnDepoStokHareket
            // 
            this.btnDepoStokHareket.Name = "btnDepoStokHareket";
            this.btnDepoStokHareket.Size = new System.Drawing.Size(219, 22);
            this.btnDepoStokHareket.Text = "Depo Stok Hareket Raporu";
            this.btnDepoStokHareket.Click += new System.EventHandler(this.btnDepoStokHareket_Click);
            // 
            // btnTopluStokRapor
            // 
            this.btnTopluStokRapor.Name = "btnTopluStokRapor";
            this.btnTopluStokRapor.Size = new System.Drawing.Size(219, 22);
            this.btnTopluStokRapor.Text = "Toplu Stok Raporu";
            this.btnTopluStokRapor.Click += new System.EventHandler(this.btnTopluStokRapor_Click);
            // 
            // btnDepoAktarimStokRapor
            // 
            this.btnDepoAktarimStokRapor.Name = "btnDepoAktarimStokRapor";
            this.btnDepoAktarimStokRapor.Size = new System.Drawing.Size(219, 22);
            this.btnDepoAktarimStokRapor.Text = "Depo Aktarım Stok Raporu";
            this.btnDepoAktarimStokRapor.Click += new System.EventHandler(this.btnDepoTopluStokRapor_Click);
            // 
            // ilButonResimleri
            // 
            this.ilButonResimleri.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilButonResimleri.ImageSize = new System.Drawing.Size(16, 16);
            this.ilButonResimleri.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // StokKartlarifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 740);
            this.Controls.Add(this.gbStoklar);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gbResim);
            this.Controls.Add(this.gbStokIslemleri);
            this.KeyPreview = true;
            this.Name = "StokKartlarifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Kartları";
            this.Load += new System.EventHandler(this.StokKartlari_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StokKartlarifrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStokResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokIslem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokdgvStoklar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeBakiyeSorgula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tpETicaret.ResumeLayout(false);
            this.tpETicaret.PerformLayout();
            this.ctmsStokRaporlar.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbResim.ResumeLayout(false);
            this.gbResim.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbStokIslemleri.ResumeLayout(false);
            this.gbStokIslemleri.PerformLayout();
            this.gbStoklar.ResumeLayout(false);
            this.gbStoklar.PerformLayout();
            this.tpTerazi.ResumeLayout(false);
            this.tpTerazi.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ctmsStokDigerIslemler.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
