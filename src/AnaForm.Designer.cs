namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            this.bankaToolStripMenuItem.Size = new System.Drawing.Size(67, 31);
            this.bankaToolStripMenuItem.Tag = "msAnaFormbankaToolStripMenuItem";
            this.bankaToolStripMenuItem.Text = "Banka";
            this.bankaToolStripMenuItem.Visible = false;
            this.bankaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.bankaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // bankaİşlemleriToolStripMenuItem
            // 
            this.bankaİşlemleriToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.bankaİşlemleriToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.bankaİşlemleriToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankaİşlemleriToolStripMenuItem.Image")));
            this.bankaİşlemleriToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bankaİşlemleriToolStripMenuItem.Name = "bankaİşlemleriToolStripMenuItem";
            this.bankaİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.bankaİşlemleriToolStripMenuItem.Tag = "msiAnaFormbankaİşlemleriToolStripMenuItem";
            this.bankaİşlemleriToolStripMenuItem.Text = "Banka İşlemleri";
            this.bankaİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.bankaİşlemleriToolStripMenuItem_Click_1);
            // 
            // giderlerToolStripMenuItem1
            // 
            this.giderlerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gelirGiderToolStripMenuItem1});
            this.giderlerToolStripMenuItem1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.giderlerToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.giderlerToolStripMenuItem1.Name = "giderlerToolStripMenuItem1";
            this.giderlerToolStripMenuItem1.Size = new System.Drawing.Size(105, 31);
            this.giderlerToolStripMenuItem1.Text = "Gelir/Gider";
            this.giderlerToolStripMenuItem1.Visible = false;
            this.giderlerToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.giderlerToolStripMenuItem1.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // gelirGiderToolStripMenuItem1
            // 
            this.gelirGiderToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.gelirGiderToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.gelirGiderToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("gelirGiderToolStripMenuItem1.Image")));
            this.gelirGiderToolStripMenuItem1.Name = "gelirGiderToolStripMenuItem1";
            this.gelirGiderToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.gelirGiderToolStripMenuItem1.Text = "Gelir/Gider İşlemleri";
            this.gelirGiderToolStripMenuItem1.Click += new System.EventHandler(this.gelirGiderToolStripMenuItem1_Click);
            // 
            // çekToolStripMenuItem
            // 
            this.çekToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.çekTakipToolStripMenuItem});
            this.çekToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.çekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.çekToolStripMenuItem.Name = "çekToolStripMenuItem";
            this.çekToolStripMenuItem.Size = new System.Drawing.Size(107, 31);
            this.çekToolStripMenuItem.Tag = "msAnaFormçekToolStripMenuItem";
            this.çekToolStripMenuItem.Text = "Çek / Senet";
            this.çekToolStripMenuItem.Visible = false;
            this.çekToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.çekToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // çekTakipToolStripMenuItem
            // 
            this.çekTakipToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.çekTakipToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.çekTakipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("çekTakipToolStripMenuItem.Image")));
            this.çekTakipToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.çekTakipToolStripMenuItem.Name = "çekTakipToolStripMenuItem";
            this.çekTakipToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.çekTakipToolStripMenuItem.Tag = "msiAnaFormçekTakipToolStripMenuItem";
            this.çekTakipToolStripMenuItem.Text = "Çek / Senet Takip";
            this.çekTakipToolStripMenuItem.Click += new System.EventHandler(this.çekTakipToolStripMenuItem_Click);
            // 
            // RaporlarStripMenuItem1
            // 
            this.RaporlarStripMenuItem1.AutoSize = false;
            this.RaporlarStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cariToolStripMenuItem1,
            this.stokToolStripMenuItem1,
            this.taksitToolStripMenuItem1,
            this.satışToolStripMenuItem,
            this.telifVeSiparişToolStripMenuItem,
            this.kasaToolStripMenuItem1,
            this.bankaToolStripMenuItem1,
            this.çekSenetToolStripMenuItem,
            this.gelirGiderToolStripMenuItem,
            this.karZararAnaliziToolStripMenuItem,
            this.günSonuRaporuToolStripMenuItem,
            this.genelRaporToolStripMenuItem,
            this.raporTasarımıToolStripMenuItem1,
            this.firmaFinansalRaporToolStripMenuItem});
            this.RaporlarStripMenuItem1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.RaporlarStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.RaporlarStripMenuItem1.Name = "RaporlarStripMenuItem1";
            this.RaporlarStripMenuItem1.Size = new System.Drawing.Size(83, 31);
            this.RaporlarStripMenuItem1.Tag = "msAnaFormRaporlarStripMenuItem1";
            this.RaporlarStripMenuItem1.Text = "Raporlar";
            this.RaporlarStripMenuItem1.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.RaporlarStripMenuItem1.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.RaporlarStripMenuItem1.Click += new System.EventHandler(this.RaporlarStripMenuItem1_Click);
            // 
            // cariToolStripMenuItem1
            // 
            this.cariToolStripMenuItem1.AutoSize = false;
            this.cariToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.cariToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cariBakiyeRaporuToolStripMenuItem1,
            this.cariHesapEkstreRaporuToolStripMenuItem,
            this.cariİşlemRaporuToolStripMenuItem});
            this.cariToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.cariToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cariToolStripMenuItem1.Image")));
            this.cariToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cariToolStripMenuItem1.Name = "cariToolStripMenuItem1";
            this.cariToolStripMenuItem1.Size = new System.Drawing.Size(253, 26);
            this.cariToolStripMenuItem1.Tag = "msiAnaFormcariToolStripMenuItem1";
            this.cariToolStripMenuItem1.Text = "Cari";
            // 
            // cariBakiyeRaporuToolStripMenuItem1
            // 
            this.cariBakiyeRaporuToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.cariBakiyeRaporuToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.cariBakiyeRaporuToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cariBakiyeRaporuToolStripMenuItem1.Image")));
            this.cariBakiyeRaporuToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cariBakiyeRaporuToolStripMenuItem1.Name = "cariBakiyeRaporuToolStripMenuItem1";
            this.cariBakiyeRaporuToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.cariBakiyeRaporuToolStripMenuItem1.Tag = "msiAnaFormcariBakiyeRaporuToolStripMenuItem1";
            this.cariBakiyeRaporuToolStripMenuItem1.Text = "Cari Bakiye Raporu";
            this.cariBakiyeRaporuToolStripMenuItem1.Click += new System.EventHandler(this.cariBakiyeRaporuToolStripMenuItem1_Click);
            // 
            // cariHesapEkstreRaporuToolStripMenuItem
            // 
            this.cariHesapEkstreRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.cariHesapEkstreRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cariHesapEkstreRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cariHesapEkstreRaporuToolStripMenuItem.Image")));
            this.cariHesapEkstreRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cariHesapEkstreRaporuToolStripMenuItem.Name = "cariHesapEkstreRaporuToolStripMenuItem";
            this.cariHesapEkstreRaporuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.cariHesapEkstreRaporuToolStripMenuItem.Tag = "msiAnaFormcariHesapEkstreRaporuToolStripMenuItem";
            this.cariHesapEkstreRaporuToolStripMenuItem.Text = "Cari Hesap Ekstre Raporu";
            this.cariHesapEkstreRaporuToolStripMenuItem.Click += new System.EventHandler(this.cariHesapEkstreRaporuToolStripMenuItem_Click);
            // 
            // cariİşlemRaporuToolStripMenuItem
            // 
            this.cariİşlemRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.cariİşlemRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cariİşlemRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cariİşlemRaporuToolStripMenuItem.Image")));
            this.cariİşlemRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cariİşlemRaporuToolStripMenuItem.Name = "cariİşlemRaporuToolStripMenuItem";
            this.cariİşlemRaporuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.cariİşlemRaporuToolStripMenuItem.Tag = "msiAnaFormcariİşlemRaporuToolStripMenuItem";
            this.cariİşlemRaporuToolStripMenuItem.Text = "Cari İşlem Raporu";
            this.cariİşlemRaporuToolStripMenuItem.Click += new System.EventHandler(this.cariİşlemRaporuToolStripMenuItem_Click);
            // 
            // stokToolStripMenuItem1
            // 
            this.stokToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.stokToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stokHareketlerRaporuToolStripMenuItem,
            this.topluStokRaporuToolStripMenuItem,
            this.stokFiyatListesiToolStripMenuItem,
            this.depoToolStripMenuItem,
            this.depoAktarımRaporuToolStripMenuItem});
            this.stokToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.stokToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("stokToolStripMenuItem1.Image")));
            this.stokToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stokToolStripMenuItem1.Name = "stokToolStripMenuItem1";
            this.stokToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.stokToolStripMenuItem1.Tag = "msiAnaFormstokToolStripMenuItem1";
            this.stokToolStripMenuItem1.Text = "Stok";
            // 
            // stokHareketlerRaporuToolStripMenuItem
            // 
            this.stokHareketlerRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.stokHareketlerRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stokHareketlerRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stokHareketlerRaporuToolStripMenuItem.Image")));
            this.stokHareketlerRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stokHareketlerRaporuToolStripMenuItem.Name = "stokHareketlerRaporuToolStripMenuItem";
            this.stokHareketlerRaporuToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stokHareketlerRaporuToolStripMenuItem.Tag = "msiAnaFormstokHareketlerRaporuToolStripMenuItem";
            this.stokHareketlerRaporuToolStripMenuItem.Text = "Stok Hareketleri Raporu";
            this.stokHareketlerRaporuToolStripMenuItem.Click += new System.EventHandler(this.stokHareketlerRaporuToolStripMenuItem_Click);
            // 
            // topluStokRaporuToolStripMenuItem
            // 
            this.topluStokRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.topluStokRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.topluStokRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("topluStokRaporuToolStripMenuItem.Image")));
            this.topluStokRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.topluStokRaporuToolStripMenuItem.Name = "topluStokRaporuToolStripMenuItem";
            this.topluStokRaporuToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.topluStokRaporuToolStripMenuItem.Tag = "msiAnaFormtopluStokRaporuToolStripMenuItem";
            this.topluStokRaporuToolStripMenuItem.Text = "Stok Bakiye Raporu";
            this.topluStokRaporuToolStripMenuItem.Click += new System.EventHandler(this.topluStokRaporuToolStripMenuItem_Click);
            // 
            // stokFiyatListesiToolStripMenuItem
            // 
            this.stokFiyatListesiToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.stokFiyatListesiToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stokFiyatListesiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stokFiyatListesiToolStripMenuItem.Image")));
            this.stokFiyatListesiToolStripMenuItem.Name = "stokFiyatListesiToolStripMenuItem";
            this.stokFiyatListesiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stokFiyatListesiToolStripMenuItem.Tag = "msiAnaFormstokFiyatListesiToolStripMenuItem";
            this.stokFiyatListesiToolStripMenuItem.Text = "Stok Fiyat Listesi";
            this.stokFiyatListesiToolStripMenuItem.Click += new System.EventHandler(this.stokFiyatListesiToolStripMenuItem_Click);
            // 
            // depoToolStripMenuItem
            // 
            this.depoToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.depoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.depoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("depoToolStripMenuItem.Image")));
            this.depoToolStripMenuItem.Name = "depoToolStripMenuItem";
            this.depoToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.depoToolStripMenuItem.Tag = "msiAnaFormdepoToolStripMenuItem";
            this.depoToolStripMenuItem.Text = "Depo Hareketleri Raporu";
            this.depoToolStripMenuItem.Click += new System.EventHandler(this.depoToolStripMenuItem_Click);
            // 
            // depoAktarımRaporuToolStripMenuItem
            // 
            this.depoAktarımRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.depoAktarımRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.depoAktarımRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("depoAktarımRaporuToolStripMenuItem.Image")));
            this.depoAktarımRaporuToolStripMenuItem.Name = "depoAktarımRaporuToolStripMenuItem";
            this.depoAktarımRaporuToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.depoAktarımRaporuToolStripMenuItem.Tag = "msiAnaFormdepoAktarımRaporuToolStripMenuItem";
            this.depoAktarımRaporuToolStripMenuItem.Text = "Depo Aktarım Raporu";
            this.depoAktarımRaporuToolStripMenuItem.Click += new System.EventHandler(this.depoAktarımRaporuToolStripMenuItem_Click);
            // 
            // taksitToolStripMenuItem1
            // 
            this.taksitToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.taksitToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taksitRaporGelişmişToolStripMenuItem});
            this.taksitToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.taksitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("taksitToolStripMenuItem1.Image")));
            this.taksitToolStripMenuItem1.Name = "taksitToolStripMenuItem1";
            this.taksitToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.taksitToolStripMenuItem1.Tag = "msiAnaFormtaksitToolStripMenuItem1";
            this.taksitToolStripMenuItem1.Text = "Taksit";
            this.taksitToolStripMenuItem1.Visible = false;
            // 
            // taksitRaporGelişmişToolStripMenuItem
            // 
            this.taksitRaporGelişmişToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.taksitRaporGelişmişToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.taksitRaporGelişmişToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("taksitRaporGelişmişToolStripMenuItem.Image")));
            this.taksitRaporGelişmişToolStripMenuItem.Name = "taksitRaporGelişmişToolStripMenuItem";
            this.taksitRaporGelişmişToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.taksitRaporGelişmişToolStripMenuItem.Tag = "msiAnaFormtaksitRaporGelişmişToolStripMenuItem";
            this.taksitRaporGelişmişToolStripMenuItem.Text = "Taksit Rapor Gelişmiş";
            this.taksitRaporGelişmişToolStripMenuItem.Click += new System.EventHandler(this.taksitRaporGelişmişToolStripMenuItem_Click);
            // 
            // satışToolStripMenuItem
            // 
            this.satışToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.satışToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışRaporuToolStripMenuItem,
            this.satışGrafiğiToolStripMenuItem,
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem,
            this.kullanıcıSatışRaporuToolStripMenuItem});
            this.satışToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.satışToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("satışToolStripMenuItem.Image")));
            this.satışToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.satışToolStripMenuItem.Name = "satışToolStripMenuItem";
            this.satışToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.satışToolStripMenuItem.Tag = "msiAnaFormsatışToolStripMenuItem";
            this.satışToolStripMenuItem.Text = "Satış / Fatura / Müstahsil";
            // 
            // satışRaporuToolStripMenuItem
            // 
            this.satışRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.satışRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.satışRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("satışRaporuToolStripMenuItem.Image")));
            this.satışRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.satışRaporuToolStripMenuItem.Name = "satışRaporuToolStripMenuItem";
            this.satışRaporuToolStripMenuItem.Size = new System.Drawing.Size(415, 22);
            this.satışRaporuToolStripMenuItem.Tag = "msiAnaFormsatışRaporuToolStripMenuItem";
            this.satışRaporuToolStripMenuItem.Text = "Satış / Fatura / Müstahsil Raporu";
            this.satışRaporuToolStripMenuItem.Click += new System.EventHandler(this.satışRaporuToolStripMenuItem_Click);
            // 
            // satışGrafiğiToolStripMenuItem
            // 
            this.satışGrafiğiToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.satışGrafiğiToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.satışGrafiğiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("satışGrafiğiToolStripMenuItem.Image")));
            this.satışGrafiğiToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.satışGrafiğiToolStripMenuItem.Name = "satışGrafiğiToolStripMenuItem";
            this.satışGrafiğiToolStripMenuItem.Size = new System.Drawing.Size(415, 22);
            this.satışGrafiğiToolStripMenuItem.Tag = "msiAnaFormsatışGrafiğiToolStripMenuItem";
            this.satışGrafiğiToolStripMenuItem.Text = "Satış / Fatura / Müstahsil Grafiği";
            this.satışGrafiğiToolStripMenuItem.Click += new System.EventHandler(this.satışGrafiğiToolStripMenuItem_Click);
            // 
            // satışGrafiğiOrtalamaFiyatToolStripMenuItem
            // 
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("satışGrafiğiOrtalamaFiyatToolStripMenuItem.Image")));
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Name = "satışGrafiğiOrtalamaFiyatToolStripMenuItem";
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Size = new System.Drawing.Size(415, 22);
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Tag = "msiAnaFormsatışGrafiğiOrtalamaFiyatToolStripMenuItem";
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Text = "Satış / Fatura / Müstahsil Grafiği Ortalama Fiyat";
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Click += new System.EventHandler(this.satışGrafiğiOrtalamaFiyatToolStripMenuItem_Click);
            // 
            // kullanıcıSatışRaporuToolStripMenuItem
            // 
            this.kullanıcıSatışRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kullanıcıSatışRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kullanıcıSatışRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kullanıcıSatışRaporuToolStripMenuItem.Image")));
            this.kullanıcıSatışRaporuToolStripMenuItem.Name = "kullanıcıSatışRaporuToolStripMenuItem";
            this.kullanıcıSatışRaporuToolStripMenuItem.Size = new System.Drawing.Size(415, 22);
            this.kullanıcıSatışRaporuToolStripMenuItem.Tag = "msiAnaFormkullanıcıSatışRaporuToolStripMenuItem";
            this.kullanıcıSatışRaporuToolStripMenuItem.Text = "Kullanıcı Satış Raporu";
            this.kullanıcıSatışRaporuToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıSatışRaporuToolStripMenuItem_Click);
            // 
            // telifVeSiparişToolStripMenuItem
            // 
            this.telifVeSiparişToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.telifVeSiparişToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.teklifVeSiparişRaporuToolStripMenuItem});
            this.telifVeSiparişToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.telifVeSiparişToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("telifVeSiparişToolStripMenuItem.Image")));
            this.telifVeSiparişToolStripMenuItem.Name = "telifVeSiparişToolStripMenuItem";
            this.telifVeSiparişToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.telifVeSiparişToolStripMenuItem.Tag = "msiAnaFormtelifVeSiparişToolStripMenuItem";
            this.telifVeSiparişToolStripMenuItem.Text = "Teklif ve Sipariş";
            this.telifVeSiparişToolStripMenuItem.Visible = false;
            // 
            // teklifVeSiparişRaporuToolStripMenuItem
            // 
            this.teklifVeSiparişRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.teklifVeSiparişRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.teklifVeSiparişRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("teklifVeSiparişRaporuToolStripMenuItem.Image")));
            this.teklifVeSiparişRaporuToolStripMenuItem.Name = "teklifVeSiparişRaporuToolStripMenuItem";
            this.teklifVeSiparişRaporuToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.teklifVeSiparişRaporuToolStripMenuItem.Tag = "msiAnaFormteklifVeSiparişRaporuToolStripMenuItem";
            this.teklifVeSiparişRaporuToolStripMenuItem.Text = "Teklif ve Sipariş Raporu";
            this.teklifVeSiparişRaporuToolStripMenuItem.Click += new System.EventHandler(this.teklifVeSiparişRaporuToolStripMenuItem_Click);
            // 
            // kasaToolStripMenuItem1
            // 
            this.kasaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kasaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kasaRaporuToolStripMenuItem,
            this.kasaBakiyeRaporuToolStripMenuItem});
            this.kasaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.kasaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kasaToolStripMenuItem1.Image")));
            this.kasaToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kasaToolStripMenuItem1.Name = "kasaToolStripMenuItem1";
            this.kasaToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.kasaToolStripMenuItem1.Tag = "msiAnaFormkasaToolStripMenuItem1";
            this.kasaToolStripMenuItem1.Text = "Kasa";
            this.kasaToolStripMenuItem1.Visible = false;
            // 
            // kasaRaporuToolStripMenuItem
            // 
            this.kasaRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kasaRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kasaRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kasaRaporuToolStripMenuItem.Image")));
            this.kasaRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kasaRaporuToolStripMenuItem.Name = "kasaRaporuToolStripMenuItem";
            this.kasaRaporuToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.kasaRaporuToolStripMenuItem.Tag = "msiAnaFormkasaRaporuToolStripMenuItem";
            this.kasaRaporuToolStripMenuItem.Text = "Kasa Raporu";
            this.kasaRaporuToolStripMenuItem.Click += new System.EventHandler(this.kasaRaporuToolStripMenuItem_Click);
            // 
            // kasaBakiyeRaporuToolStripMenuItem
            // 
            this.kasaBakiyeRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kasaBakiyeRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kasaBakiyeRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kasaBakiyeRaporuToolStripMenuItem.Image")));
            this.kasaBakiyeRaporuToolStripMenuItem.Name = "kasaBakiyeRaporuToolStripMenuItem";
            this.kasaBakiyeRaporuToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.kasaBakiyeRaporuToolStripMenuItem.Text = "Kasa Bakiye Raporu";
            this.kasaBakiyeRaporuToolStripMenuItem.Click += new System.EventHandler(this.kasaBakiyeRaporuToolStripMenuItem_Click);
            // 
            // bankaToolStripMenuItem1
            // 
            this.bankaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.bankaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankaRaporuToolStripMenuItem});
            this.bankaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.bankaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bankaToolStripMenuItem1.Image")));
            this.bankaToolStripMenuItem1.Name = "bankaToolStripMenuItem1";
            this.bankaToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.bankaToolStripMenuItem1.Tag = "msiAnaFormbankaToolStripMenuItem1";
            this.bankaToolStripMenuItem1.Text = "Banka";
            this.bankaToolStripMenuItem1.Visible = false;
            // 
            // bankaRaporuToolStripMenuItem
            // 
            this.bankaRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.bankaRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.bankaRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankaRaporuToolStripMenuItem.Image")));
            this.bankaRaporuToolStripMenuItem.Name = "bankaRaporuToolStripMenuItem";
            this.bankaRaporuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bankaRaporuToolStripMenuItem.Tag = "msiAnaFormbankaRaporuToolStripMenuItem";
            this.bankaRaporuToolStripMenuItem.Text = "Banka Raporu";
            this.bankaRaporuToolStripMenuItem.Click += new System.EventHandler(this.bankaRaporuToolStripMenuItem_Click);
            // 
            // çekSenetToolStripMenuItem
            // 
            this.çekSenetToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.çekSenetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.çekSenetRaporuToolStripMenuItem});
            this.çekSenetToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.çekSenetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("çekSenetToolStripMenuItem.Image")));
            this.çekSenetToolStripMenuItem.Name = "çekSenetToolStripMenuItem";
            this.çekSenetToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.çekSenetToolStripMenuItem.Tag = "msiAnaFormçekSenetToolStripMenuItem";
            this.çekSenetToolStripMenuItem.Text = "Çek / Senet";
            this.çekSenetToolStripMenuItem.Visible = false;
            // 
            // çekSenetRaporuToolStripMenuItem
            // 
            this.çekSenetRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.çekSenetRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.çekSenetRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("çekSenetRaporuToolStripMenuItem.Image")));
            this.çekSenetRaporuToolStripMenuItem.Name = "çekSenetRaporuToolStripMenuItem";
            this.çekSenetRaporuToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.çekSenetRaporuToolStripMenuItem.Tag = "msiAnaForm";
            this.çekSenetRaporuToolStripMenuItem.Text = "Çek/Senet Raporu";
            this.çekSenetRaporuToolStripMenuItem.Click += new System.EventHandler(this.çekSenetRaporuToolStripMenuItem_Click);
            // 
            // gelirGiderToolStripMenuItem
            // 
            this.gelirGiderToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.gelirGiderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.giderRaporToolStripMenuItem});
            this.gelirGiderToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.gelirGiderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gelirGiderToolStripMenuItem.Image")));
            this.gelirGiderToolStripMenuItem.Name = "gelirGiderToolStripMenuItem";
            this.gelirGiderToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.gelirGiderToolStripMenuItem.Text = "Gelir Gider";
            this.gelirGiderToolStripMenuItem.Visible = false;
            // 
            // giderRaporToolStripMenuItem
            // 
            this.giderRaporToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.giderRaporToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.giderRaporToolStripMenuItem.Name = "giderRaporToolStripMenuItem";
            this.giderRaporToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.giderRaporToolStripMenuItem.Text = "Gelir/Gider Rapor";
            this.giderRaporToolStripMenuItem.Click += new System.EventHandler(this.giderRaporToolStripMenuItem_Click);
            // 
            // karZararAnaliziToolStripMenuItem
            // 
            this.karZararAnaliziToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.karZararAnaliziToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.karZararAnaliziToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("karZararAnaliziToolStripMenuItem.Image")));
            this.karZararAnaliziToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.karZararAnaliziToolStripMenuItem.Name = "karZararAnaliziToolStripMenuItem";
            this.karZararAnaliziToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.karZararAnaliziToolStripMenuItem.Tag = "msiAnaFormkarZararAnaliziToolStripMenuItem";
            this.karZararAnaliziToolStripMenuItem.Text = "Kar/Zarar Analizi";
            this.karZararAnaliziToolStripMenuItem.Click += new System.EventHandler(this.karZararAnaliziToolStripMenuItem_Click);
            // 
            // günSonuRaporuToolStripMenuItem
            // 
            this.günSonuRaporuToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.günSonuRaporuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.günSonuRaporuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("günSonuRaporuToolStripMenuItem.Image")));
            this.günSonuRaporuToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.günSonuRaporuToolStripMenuItem.Name = "günSonuRaporuToolStripMenuItem";
            this.günSonuRaporuToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.günSonuRaporuToolStripMenuItem.Tag = "msiAnaFormgünSonuRaporuToolStripMenuItem";
            this.günSonuRaporuToolStripMenuItem.Text = "Gün Sonu Raporu";
            this.günSonuRaporuToolStripMenuItem.Click += new System.EventHandler(this.günSonuRaporuToolStripMenuItem_Click);
            // 
            // genelRaporToolStripMenuItem
            // 
            this.genelRaporToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.genelRaporToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.genelRaporToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("genelRaporToolStripMenuItem.Image")));
            this.genelRaporToolStripMenuItem.Name = "genelRaporToolStripMenuItem";
            this.genelRaporToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.genelRaporToolStripMenuItem.Text = "Genel Bakiye Raporu";
            this.genelRaporToolStripMenuItem.Visible = false;
            this.genelRaporToolStripMenuItem.Click += new System.EventHandler(this.genelRaporToolStripMenuItem_Click);
            // 
            // raporTasarımıToolStripMenuItem1
            // 
            this.raporTasarımıToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.raporTasarımıToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.raporTasarımıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("raporTasarımıToolStripMenuItem1.Image")));
            this.raporTasarımıToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.raporTasarımıToolStripMenuItem1.Name = "raporTasarımıToolStripMenuItem1";
            this.raporTasarımıToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.raporTasarımıToolStripMenuItem1.Tag = "msiAnaFormraporTasarımıToolStripMenuItem1";
            this.raporTasarımıToolStripMenuItem1.Text = "Rapor Tasarımı";
            this.raporTasarımıToolStripMenuItem1.Visible = false;
            this.raporTasarımıToolStripMenuItem1.Click += new System.EventHandler(this.raporTasarımıToolStripMenuItem1_Click);
            // 
            // firmaFinansalRaporToolStripMenuItem
            // 
            this.firmaFinansalRaporToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.firmaFinansalRaporToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.firmaFinansalRaporToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firmaFinansalRaporToolStripMenuItem.Image")));
            this.firmaFinansalRaporToolStripMenuItem.Name = "firmaFinansalRaporToolStripMenuItem";
            this.firmaFinansalRaporToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.firmaFinansalRaporToolStripMenuItem.Text = "Firma Finansal Rapor";
            this.firmaFinansalRaporToolStripMenuItem.Visible = false;
            this.firmaFinansalRaporToolStripMenuItem.Click += new System.EventHandler(this.firmaFinansalRaporToolStripMenuItem_Click);
            // 
            // EkModullerMenuItem
            // 
            this.EkModullerMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.smsGönderToolStripMenuItem,
            this.yedeklemeToolStripMenuItem,
            this.excelAktarımToolStripMenuItem,
            this.stokSayımToolStripMenuItem,
            this.stokRiskLimitToolStripMenuItem,
            this.vadeTakipToolStripMenuItem,
            this.ajandaToolStripMenuItem,
            this.n11EntegratörToolStripMenuItem,
            this.hepsiburadaEntegratörToolStripMenuItem,
            this.gittigidiyorEntegratörToolStripMenuItem,
            this.mokaSanalPosToolStripMenuItem,
            this.personelTakpToolStripMenuItem,
            this.üretimModülüBetaToolStripMenuItem,
            this.eTicaretModülüToolStripMenuItem});
            this.EkModullerMenuItem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EkModullerMenuItem.ForeColor = System.Drawing.Color.White;
            this.EkModullerMenuItem.Name = "EkModullerMenuItem";
            this.EkModullerMenuItem.Size = new System.Drawing.Size(107, 31);
            this.EkModullerMenuItem.Tag = "msAnaFormEkModullerMenuItem";
            this.EkModullerMenuItem.Text = "Ek Modüller";
            this.EkModullerMenuItem.Visible = false;
            this.EkModullerMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.EkModullerMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // smsGönderToolStripMenuItem
            // 
            this.smsGönderToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.smsGönderToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.smsGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("smsGönderToolStripMenuItem.Image")));
            this.smsGönderToolStripMenuItem.Name = "smsGönderToolStripMenuItem";
            this.smsGönderToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.smsGönderToolStripMenuItem.Tag = "msiAnaFormsmsGönderToolStripMenuItem";
            this.smsGönderToolStripMenuItem.Text = "Sms Gönder";
            this.smsGönderToolStripMenuItem.Click += new System.EventHandler(this.smsGönderToolStripMenuItem_Click);
            // 
            // yedeklemeToolStripMenuItem
            // 
            this.yedeklemeToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.yedeklemeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.yedeklemeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yedeklemeToolStripMenuItem.Image")));
            this.yedeklemeToolStripMenuItem.Name = "yedeklemeToolStripMenuItem";
            this.yedeklemeToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.yedeklemeToolStripMenuItem.Text = "Yedekleme";
            this.yedeklemeToolStripMenuItem.Visible = false;
            this.yedeklemeToolStripMenuItem.Click += new System.EventHandler(this.yedeklemeToolStripMenuItem_Click);
            // 
            // excelAktarımToolStripMenuItem
            // 
            this.excelAktarımToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.excelAktarımToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.excelAktarımToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("excelAktarımToolStripMenuItem.Image")));
            this.excelAktarımToolStripMenuItem.Name = "excelAktarımToolStripMenuItem";
            this.excelAktarımToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.excelAktarımToolStripMenuItem.Tag = "msiAnaFormexcelAktarımToolStripMenuItem";
            this.excelAktarımToolStripMenuItem.Text = "Excel Aktarım";
            this.excelAktarımToolStripMenuItem.Click += new System.EventHandler(this.excelAktarımToolStripMenuItem_Click);
            // 
            // stokSayımToolStripMenuItem
            // 
            this.stokSayımToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.stokSayımToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stokSayımToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stokSayımToolStripMenuItem.Image")));
            this.stokSayımToolStripMenuItem.Name = "stokSayımToolStripMenuItem";
            this.stokSayımToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.stokSayımToolStripMenuItem.Tag = "msiAnaFormstokSayımToolStripMenuItem";
            this.stokSayımToolStripMenuItem.Text = "Stok Sayım";
            this.stokSayımToolStripMenuItem.Click += new System.EventHandler(this.stokSayımToolStripMenuItem_Click);
            // 
            // stokRiskLimitToolStripMenuItem
            // 
            this.stokRiskLimitToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.stokRiskLimitToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stokRiskLimitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stokRiskLimitToolStripMenuItem.Image")));
            this.stokRiskLimitToolStripMenuItem.Name = "stokRiskLimitToolStripMenuItem";
            this.stokRiskLimitToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.stokRiskLimitToolStripMenuItem.Tag = "msiAnaFormstokRiskLimitToolStripMenuItem";
            this.stokRiskLimitToolStripMenuItem.Text = "Stok Risk Limit";
            this.stokRiskLimitToolStripMenuItem.Click += new System.EventHandler(this.stokRiskLimitToolStripMenuItem_Click);
            // 
            // vadeTakipToolStripMenuItem
            // 
            this.vadeTakipToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.vadeTakipToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.vadeTakipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vadeTakipToolStripMenuItem.Image")));
            this.vadeTakipToolStripMenuItem.Name = "vadeTakipToolStripMenuItem";
            this.vadeTakipToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.vadeTakipToolStripMenuItem.Tag = "msiAnaFormvadeTakipToolStripMenuItem";
            this.vadeTakipToolStripMenuItem.Text = "Vade Takip";
            this.vadeTakipToolStripMenuItem.Click += new System.EventHandler(this.vadeTakipToolStripMenuItem_Click);
            // 
            // ajandaToolStripMenuItem
            // 
            this.ajandaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.ajandaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.ajandaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ajandaToolStripMenuItem.Image")));
            this.ajandaToolStripMenuItem.Name = "ajandaToolStripMenuItem";
            this.ajandaToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.ajandaToolStripMenuItem.Tag = "msiAnaFormajandaToolStripMenuItem";
            this.ajandaToolStripMenuItem.Text = "Ajanda";
            this.ajandaToolStripMenuItem.Click += new System.EventHandler(this.ajandaToolStripMenuItem_Click);
            // 
            // n11EntegratörToolStripMenuItem
            // 
            this.n11EntegratörToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.n11EntegratörToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.n11EntegratörToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("n11EntegratörToolStripMenuItem.Image")));
            this.n11EntegratörToolStripMenuItem.Name = "n11EntegratörToolStripMenuItem";
            this.n11EntegratörToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.n11EntegratörToolStripMenuItem.Tag = "msiAnaFormn11EntegratörToolStripMenuItem";
            this.n11EntegratörToolStripMenuItem.Text = "N11 Entegratör";
            this.n11EntegratörToolStripMenuItem.Click += new System.EventHandler(this.n11EntegratörToolStripMenuItem_Click);
            // 
            // hepsiburadaEntegratörToolStripMenuItem
            // 
            this.hepsiburadaEntegratörToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.hepsiburadaEntegratörToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.hepsiburadaEntegratörToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hepsiburadaEntegratörToolStripMenuItem.Image")));
            this.hepsiburadaEntegratörToolStripMenuItem.Name = "hepsiburadaEntegratörToolStripMenuItem";
            this.hepsiburadaEntegratörToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.hepsiburadaEntegratörToolStripMenuItem.Tag = "msiAnaFormhepsiburadaEntegratörToolStripMenuItem";
            this.hepsiburadaEntegratörToolStripMenuItem.Text = "Hepsiburada Entegratör";
            this.hepsiburadaEntegratörToolStripMenuItem.Click += new System.EventHandler(this.hepsiburadaEntegratörToolStripMenuItem_Click);
            // 
            // gittigidiyorEntegratörToolStripMenuItem
            // 
            this.gittigidiyorEntegratörToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.gittigidiyorEntegratörToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.gittigidiyorEntegratörToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gittigidiyorEntegratörToolStripMenuItem.Image")));
            this.gittigidiyorEntegratörToolStripMenuItem.Name = "gittigidiyorEntegratörToolStripMenuItem";
            this.gittigidiyorEntegratörToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.gittigidiyorEntegratörToolStripMenuItem.Tag = "msiAnaFormgittigidiyorEntegratörToolStripMenuItem";
            this.gittigidiyorEntegratörToolStripMenuItem.Text = "Gittigidiyor Entegratör";
            this.gittigidiyorEntegratörToolStripMenuItem.Click += new System.EventHandler(this.gittigidiyorEntegratörToolStripMenuItem_Click);
            // 
            // mokaSanalPosToolStripMenuItem
            // 
            this.mokaSanalPosToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.mokaSanalPosToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.mokaSanalPosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mokaSanalPosToolStripMenuItem.Image")));
            this.mokaSanalPosToolStripMenuItem.Name = "mokaSanalPosToolStripMenuItem";
            this.mokaSanalPosToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.mokaSanalPosToolStripMenuItem.Tag = "";
            this.mokaSanalPosToolStripMenuItem.Text = "E-Tahsilat Sistemi";
            this.mokaSanalPosToolStripMenuItem.Click += new System.EventHandler(this.mokaSanalPosToolStripMenuItem_Click);
            // 
            // personelTakpToolStripMenuItem
            // 
            this.personelTakpToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.personelTakpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.personelTakpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("personelTakpToolStripMenuItem.Image")));
            this.personelTakpToolStripMenuItem.Name = "personelTakpToolStripMenuItem";
            this.personelTakpToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.personelTakpToolStripMenuItem.Tag = "msiAnaFormpersonelTakpToolStripMenuItem";
            this.personelTakpToolStripMenuItem.Text = "Personel Takip";
            this.personelTakpToolStripMenuItem.Click += new System.EventHandler(this.personelTakpToolStripMenuItem_Click);
            // 
            // üretimModülüBetaToolStripMenuItem
            // 
            this.üretimModülüBetaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.üretimModülüBetaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
            this.üretimModülüBetaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("üretimModülüBetaToolStripMenuItem.Image")));
            this.üretimModülüBetaToolStripMenuItem.Name = "üretimModülüBetaToolStripMenuItem";
            this.üretimModülüBetaToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.üretimModülüBetaToolStripMenuItem.Text = "Üretim Modülü [Beta]";
            this.üretimModülüBetaToolStripMenuItem.Click += new System.EventHandler(this.üretimModülüBetaToolStripMenuItem_Click);
            // 
            // eTicaretModülüToolStripMenuItem
            // 
            this.eTicaretModülüToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.eTicaretModülüToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
            this.eTicaretModülüToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eTicaretModülüToolStripMenuItem.Image")));
            this.eTicaretModülüToolStripMenuItem.Name = "eTicaretModülüToolStripMenuItem";
            this.eTicaretModülüToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.eTicaretModülüToolStripMenuItem.Text = "E-Ticaret Modülü";
            this.eTicaretModülüToolStripMenuItem.Click += new System.EventHandler(this.eTicaretModülüToolStripMenuItem_Click);
            // 
            // programAyarlarıToolStripMenuItem
            // 
            this.programAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dönemSeçToolStripMenuItem,
            this.şirketBilgilerimToolStripMenuItem,
            this.kullanıcıAyarlarıToolStripMenuItem,
            this.mailAyarlarıToolStripMenuItem,
            this.şubeTanımlamaToolStripMenuItem,
            this.kurBilgisiAyarlarıToolStripMenuItem,
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem,
            this.hızlıSatışPanelAyarlarıToolStripMenuItem,
            this.verifoneMX915AyarlarıToolStripMenuItem,
            this.aPIAyarlarıToolStripMenuItem,
            this.kullanıcıİşlemlerToolStripMenuItem,
            this.anaEkranButonAyarlaToolStripMenuItem,
            this.firmaFinansalRaporAyarıToolStripMenuItem,
            this.sertifikaAyarıToolStripMenuItem,
            this.eTicaretAyarlarıToolStripMenuItem,
            this.sanalSantralAyarToolStripMenuItem,
            this.üTSAyarToolStripMenuItem,
            this.ekModullerToolStripMenuItem,
            this.hakkindaToolStripMenuItem1,
            this.subeSecimiToolStripMenuItem1,
            this.oturumuKapatToolStripMenuItem});
            this.programAyarlarıToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.programAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.programAyarlarıToolStripMenuItem.Name = "programAyarlarıToolStripMenuItem";
            this.programAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(144, 31);
            this.programAyarlarıToolStripMenuItem.Tag = "msAnaFormprogramAyarlarıToolStripMenuItem";
            this.programAyarlarıToolStripMenuItem.Text = "Program Ayarları";
            this.programAyarlarıToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.programAyarlarıToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // dönemSeçToolStripMenuItem
            // 
            this.dönemSeçToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.dönemSeçToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.dönemSeçToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dönemSeçToolStripMenuItem.Image")));
            this.dönemSeçToolStripMenuItem.Name = "dönemSeçToolStripMenuItem";
            this.dönemSeçToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.dönemSeçToolStripMenuItem.Tag = "msiAnaFormdönemSeçToolStripMenuItem";
            this.dönemSeçToolStripMenuItem.Text = "Çalışma Dönemi Değiştir";
            this.dönemSeçToolStripMenuItem.Visible = false;
            this.dönemSeçToolStripMenuItem.Click += new System.EventHandler(this.dönemSeçToolStripMenuItem_Click);
            // 
            // şirketBilgilerimToolStripMenuItem
            // 
            this.şirketBilgilerimToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.şirketBilgilerimToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.şirketBilgilerimToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("şirketBilgilerimToolStripMenuItem.Image")));
            this.şirketBilgilerimToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.şirketBilgilerimToolStripMenuItem.Name = "şirketBilgilerimToolStripMenuItem";
            this.şirketBilgilerimToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.şirketBilgilerimToolStripMenuItem.Tag = "msiAnaFormşirketBilgilerimToolStripMenuItem";
            this.şirketBilgilerimToolStripMenuItem.Text = "Şirket Bilgilerim";
            this.şirketBilgilerimToolStripMenuItem.Click += new System.EventHandler(this.şirketBilgilerimToolStripMenuItem_Click);
            // 
            // kullanıcıAyarlarıToolStripMenuItem
            // 
            this.kullanıcıAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kullanıcıAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kullanıcıAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kullanıcıAyarlarıToolStripMenuItem.Image")));
            this.kullanıcıAyarlarıToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kullanıcıAyarlarıToolStripMenuItem.Name = "kullanıcıAyarlarıToolStripMenuItem";
            this.kullanıcıAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.kullanıcıAyarlarıToolStripMenuItem.Tag = "msiAnaFormkullanıcıAyarlarıToolStripMenuItem";
            this.kullanıcıAyarlarıToolStripMenuItem.Text = "Kullanıcı Ayarları";
            this.kullanıcıAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıAyarlarıToolStripMenuItem_Click_1);
            // 
            // mailAyarlarıToolStripMenuItem
            // 
            this.mailAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.mailAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.mailAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mailAyarlarıToolStripMenuItem.Image")));
            this.mailAyarlarıToolStripMenuItem.Name = "mailAyarlarıToolStripMenuItem";
            this.mailAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.mailAyarlarıToolStripMenuItem.Text = "E-Mail Ayarları";
            this.mailAyarlarıToolStripMenuItem.Visible = false;
            this.mailAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.mailAyarlarıToolStripMenuItem_Click);
            // 
            // şubeTanımlamaToolStripMenuItem
            // 
            this.şubeTanımlamaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.şubeTanımlamaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.şubeTanımlamaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("şubeTanımlamaToolStripMenuItem.Image")));
            this.şubeTanımlamaToolStripMenuItem.Name = "şubeTanımlamaToolStripMenuItem";
            this.şubeTanımlamaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.şubeTanımlamaToolStripMenuItem.Tag = "msiAnaFormşubeTanımlamaToolStripMenuItem";
            this.şubeTanımlamaToolStripMenuItem.Text = "Şube Tanımlama";
            this.şubeTanımlamaToolStripMenuItem.Visible = false;
            this.şubeTanımlamaToolStripMenuItem.Click += new System.EventHandler(this.şubeTanımlamaToolStripMenuItem_Click);
            // 
            // kurBilgisiAyarlarıToolStripMenuItem
            // 
            this.kurBilgisiAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kurBilgisiAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kurBilgisiAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kurBilgisiAyarlarıToolStripMenuItem.Image")));
            this.kurBilgisiAyarlarıToolStripMenuItem.Name = "kurBilgisiAyarlarıToolStripMenuItem";
            this.kurBilgisiAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.kurBilgisiAyarlarıToolStripMenuItem.Tag = "msiAnaFormkurBilgisiAyarlarıToolStripMenuItem";
            this.kurBilgisiAyarlarıToolStripMenuItem.Text = "Kur Bilgisi Ayarları";
            this.kurBilgisiAyarlarıToolStripMenuItem.Visible = false;
            this.kurBilgisiAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.kurBilgisiAyarlarıToolStripMenuItem_Click);
            // 
            // aLIŞSATIŞPANELAYARLARIToolStripMenuItem
            // 
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Image")));
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Name = "aLIŞSATIŞPANELAYARLARIToolStripMenuItem";
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Text = "Alış / Satış Panel Ayarları";
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Visible = false;
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Click += new System.EventHandler(this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem_Click);
            // 
            // hızlıSatışPanelAyarlarıToolStripMenuItem
            // 
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hızlıSatışPanelAyarlarıToolStripMenuItem.Image")));
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Name = "hızlıSatışPanelAyarlarıToolStripMenuItem";
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Tag = "msiAnaFormhızlıSatışPanelAyarlarıToolStripMenuItem";
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Text = "Hızlı Satış Panel Ayarları";
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Visible = false;
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.hızlıSatışPanelAyarlarıToolStripMenuItem_Click);
            // 
            // verifoneMX915AyarlarıToolStripMenuItem
            // 
            this.verifoneMX915AyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.verifoneMX915AyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.verifoneMX915AyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("verifoneMX915AyarlarıToolStripMenuItem.Image")));
            this.verifoneMX915AyarlarıToolStripMenuItem.Name = "verifoneMX915AyarlarıToolStripMenuItem";
            this.verifoneMX915AyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.verifoneMX915AyarlarıToolStripMenuItem.Tag = "msiAnaFormverifoneMX915AyarlarıToolStripMenuItem";
            this.verifoneMX915AyarlarıToolStripMenuItem.Text = "Verifone MX915 Ayarları";
            this.verifoneMX915AyarlarıToolStripMenuItem.Visible = false;
            this.verifoneMX915AyarlarıToolStripMenuItem.Click += new System.EventHandler(this.verifoneMX915AyarlarıToolStripMenuItem_Click);
            // 
            // aPIAyarlarıToolStripMenuItem
            // 
            this.aPIAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.aPIAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.aPIAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aPIAyarlarıToolStripMenuItem.Image")));
            this.aPIAyarlarıToolStripMenuItem.Name = "aPIAyarlarıToolStripMenuItem";
            this.aPIAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.aPIAyarlarıToolStripMenuItem.Tag = "msiAnaFormaPIAyarlarıToolStripMenuItem";
            this.aPIAyarlarıToolStripMenuItem.Text = "E-Tahsilat Ayarları";
            this.aPIAyarlarıToolStripMenuItem.Visible = false;
            this.aPIAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.aPIAyarlarıToolStripMenuItem_Click);
            // 
            // kullanıcıİşlemlerToolStripMenuItem
            // 
            this.kullanıcıİşlemlerToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.kullanıcıİşlemlerToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kullanıcıİşlemlerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kullanıcıİşlemlerToolStripMenuItem.Image")));
            this.kullanıcıİşlemlerToolStripMenuItem.Name = "kullanıcıİşlemlerToolStripMenuItem";
            this.kullanıcıİşlemlerToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.kullanıcıİşlemlerToolStripMenuItem.Text = "Kullanıcı İşlemler";
            this.kullanıcıİşlemlerToolStripMenuItem.Visible = false;
            // 
            // anaEkranButonAyarlaToolStripMenuItem
            // 
            this.anaEkranButonAyarlaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.anaEkranButonAyarlaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.anaEkranButonAyarlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("anaEkranButonAyarlaToolStripMenuItem.Image")));
            this.anaEkranButonAyarlaToolStripMenuItem.Name = "anaEkranButonAyarlaToolStripMenuItem";
            this.anaEkranButonAyarlaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.anaEkranButonAyarlaToolStripMenuItem.Text = "Ana Ekran Buton Ayarla";
            this.anaEkranButonAyarlaToolStripMenuItem.Visible = false;
            this.anaEkranButonAyarlaToolStripMenuItem.Click += new System.EventHandler(this.anaEkranButonAyarlaToolStripMenuItem_Click);
            // 
            // firmaFinansalRaporAyarıToolStripMenuItem
            // 
            this.firmaFinansalRaporAyarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.firmaFinansalRaporAyarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.firmaFinansalRaporAyarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firmaFinansalRaporAyarıToolStripMenuItem.Image")));
            this.firmaFinansalRaporAyarıToolStripMenuItem.Name = "firmaFinansalRaporAyarıToolStripMenuItem";
            this.firmaFinansalRaporAyarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.firmaFinansalRaporAyarıToolStripMenuItem.Text = "Firma Finansal Rapor Ayarı";
            this.firmaFinansalRaporAyarıToolStripMenuItem.Visible = false;
            this.firmaFinansalRaporAyarıToolStripMenuItem.Click += new System.EventHandler(this.firmaFinansalRaporAyarıToolStripMenuItem_Click);
            // 
            // sertifikaAyarıToolStripMenuItem
            // 
            this.sertifikaAyarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.sertifikaAyarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.sertifikaAyarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sertifikaAyarıToolStripMenuItem.Image")));
            this.sertifikaAyarıToolStripMenuItem.Name = "sertifikaAyarıToolStripMenuItem";
            this.sertifikaAyarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.sertifikaAyarıToolStripMenuItem.Text = "Sertifika Ayarı";
            this.sertifikaAyarıToolStripMenuItem.Visible = false;
            this.sertifikaAyarıToolStripMenuItem.Click += new System.EventHandler(this.sertifikaAyarıToolStripMenuItem_Click);
            // 
            // eTicaretAyarlarıToolStripMenuItem
            // 
            this.eTicaretAyarlarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(52)))), ((int)(((byte)(75)))));
            this.eTicaretAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.eTicaretAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eTicaretAyarlarıToolStripMenuItem.Image")));
            this.eTicaretAyarlarıToolStripMenuItem.Name = "eTicaretAyarlarıToolStripMenuItem";
            this.eTicaretAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.eTicaretAyarlarıToolStripMenuItem.Text = "E-Ticaret Ayarları";
            this.eTicaretAyarlarıToolStripMenuItem.Visible = false;
            this.eTicaretAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.eTicaretAyarlarıToolStripMenuItem_Click);
        }
    }
}
