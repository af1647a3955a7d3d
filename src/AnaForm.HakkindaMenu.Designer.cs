using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class AnaForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sanalSantralAyarToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.sanalSantralAyarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.sanalSantralAyarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sanalSantralAyarToolStripMenuItem.Image")));
            this.sanalSantralAyarToolStripMenuItem.Name = "sanalSantralAyarToolStripMenuItem";
            this.sanalSantralAyarToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.sanalSantralAyarToolStripMenuItem.Text = "Sanal Santral Ayar";
            this.sanalSantralAyarToolStripMenuItem.Visible = false;
            this.sanalSantralAyarToolStripMenuItem.Click += new System.EventHandler(this.sanalSantralAyarToolStripMenuItem_Click);
            // 
            // üTSAyarToolStripMenuItem
            // 
            this.üTSAyarToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.üTSAyarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.üTSAyarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("üTSAyarToolStripMenuItem.Image")));
            this.üTSAyarToolStripMenuItem.Name = "üTSAyarToolStripMenuItem";
            this.üTSAyarToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.üTSAyarToolStripMenuItem.Text = "ÜTS Ayar";
            this.üTSAyarToolStripMenuItem.Visible = false;
            this.üTSAyarToolStripMenuItem.Click += new System.EventHandler(this.üTSAyarToolStripMenuItem_Click);
            // 
            // ekModullerToolStripMenuItem
            // 
            this.ekModullerToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.ekModullerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smsGönderToolStripMenuItem1,
            this.yedeklemeToolStripMenuItem1,
            this.excelAktarımToolStripMenuItem1,
            this.stokSayımToolStripMenuItem1,
            this.stokRiskLimitToolStripMenuItem1,
            this.vadeTakipToolStripMenuItem1,
            this.ajandaToolStripMenuItem1,
            this.n11EntegratörToolStripMenuItem1,
            this.hepsiburadaEntegratörToolStripMenuItem1,
            this.gittigidiyorEntegratörToolStripMenuItem1,
            this.eTahsilatSistemiToolStripMenuItem,
            this.personelTakipToolStripMenuItem,
            this.üretimModülüBetaToolStripMenuItem1,
            this.eTicaretModülüToolStripMenuItem1});
            this.ekModullerToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.ekModullerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ekModullerToolStripMenuItem.Image")));
            this.ekModullerToolStripMenuItem.Name = "ekModullerToolStripMenuItem";
            this.ekModullerToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.ekModullerToolStripMenuItem.Text = "Ek Modüller";
            this.ekModullerToolStripMenuItem.Visible = false;
            // 
            // smsGönderToolStripMenuItem1
            // 
            this.smsGönderToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.smsGönderToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.smsGönderToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("smsGönderToolStripMenuItem1.Image")));
            this.smsGönderToolStripMenuItem1.Name = "smsGönderToolStripMenuItem1";
            this.smsGönderToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.smsGönderToolStripMenuItem1.Tag = "msiAnaFormsmsGönderToolStripMenuItem";
            this.smsGönderToolStripMenuItem1.Text = "Sms Gönder";
            this.smsGönderToolStripMenuItem1.Click += new System.EventHandler(this.smsGönderToolStripMenuItem_Click);
            // 
            // yedeklemeToolStripMenuItem1
            // 
            this.yedeklemeToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.yedeklemeToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.yedeklemeToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("yedeklemeToolStripMenuItem1.Image")));
            this.yedeklemeToolStripMenuItem1.Name = "yedeklemeToolStripMenuItem1";
            this.yedeklemeToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.yedeklemeToolStripMenuItem1.Text = "Yedekleme";
            this.yedeklemeToolStripMenuItem1.Click += new System.EventHandler(this.yedeklemeToolStripMenuItem_Click);
            // 
            // excelAktarımToolStripMenuItem1
            // 
            this.excelAktarımToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.excelAktarımToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.excelAktarımToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("excelAktarımToolStripMenuItem1.Image")));
            this.excelAktarımToolStripMenuItem1.Name = "excelAktarımToolStripMenuItem1";
            this.excelAktarımToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.excelAktarımToolStripMenuItem1.Tag = "msiAnaFormexcelAktarımToolStripMenuItem";
            this.excelAktarımToolStripMenuItem1.Text = "Excel Aktarım";
            this.excelAktarımToolStripMenuItem1.Click += new System.EventHandler(this.excelAktarımToolStripMenuItem_Click);
            // 
            // stokSayımToolStripMenuItem1
            // 
            this.stokSayımToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.stokSayımToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.stokSayımToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("stokSayımToolStripMenuItem1.Image")));
            this.stokSayımToolStripMenuItem1.Name = "stokSayımToolStripMenuItem1";
            this.stokSayımToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.stokSayımToolStripMenuItem1.Tag = "msiAnaFormstokSayımToolStripMenuItem";
            this.stokSayımToolStripMenuItem1.Text = "Stok Sayım";
            this.stokSayımToolStripMenuItem1.Click += new System.EventHandler(this.stokSayımToolStripMenuItem_Click);
            // 
            // stokRiskLimitToolStripMenuItem1
            // 
            this.stokRiskLimitToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.stokRiskLimitToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.stokRiskLimitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("stokRiskLimitToolStripMenuItem1.Image")));
            this.stokRiskLimitToolStripMenuItem1.Name = "stokRiskLimitToolStripMenuItem1";
            this.stokRiskLimitToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.stokRiskLimitToolStripMenuItem1.Tag = "msiAnaFormstokRiskLimitToolStripMenuItem";
            this.stokRiskLimitToolStripMenuItem1.Text = "Stok Risk Limit";
            this.stokRiskLimitToolStripMenuItem1.Click += new System.EventHandler(this.stokRiskLimitToolStripMenuItem_Click);
            // 
            // vadeTakipToolStripMenuItem1
            // 
            this.vadeTakipToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.vadeTakipToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.vadeTakipToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("vadeTakipToolStripMenuItem1.Image")));
            this.vadeTakipToolStripMenuItem1.Name = "vadeTakipToolStripMenuItem1";
            this.vadeTakipToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.vadeTakipToolStripMenuItem1.Tag = "msiAnaFormvadeTakipToolStripMenuItem";
            this.vadeTakipToolStripMenuItem1.Text = "Vade Takip";
            this.vadeTakipToolStripMenuItem1.Click += new System.EventHandler(this.vadeTakipToolStripMenuItem_Click);
            // 
            // ajandaToolStripMenuItem1
            // 
            this.ajandaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.ajandaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.ajandaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ajandaToolStripMenuItem1.Image")));
            this.ajandaToolStripMenuItem1.Name = "ajandaToolStripMenuItem1";
            this.ajandaToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.ajandaToolStripMenuItem1.Tag = "msiAnaFormajandaToolStripMenuItem";
            this.ajandaToolStripMenuItem1.Text = "Ajanda";
            this.ajandaToolStripMenuItem1.Click += new System.EventHandler(this.ajandaToolStripMenuItem_Click);
            // 
            // n11EntegratörToolStripMenuItem1
            // 
            this.n11EntegratörToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.n11EntegratörToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.n11EntegratörToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("n11EntegratörToolStripMenuItem1.Image")));
            this.n11EntegratörToolStripMenuItem1.Name = "n11EntegratörToolStripMenuItem1";
            this.n11EntegratörToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.n11EntegratörToolStripMenuItem1.Tag = "msiAnaFormn11EntegratörToolStripMenuItem";
            this.n11EntegratörToolStripMenuItem1.Text = "N11 Entegratör";
            this.n11EntegratörToolStripMenuItem1.Click += new System.EventHandler(this.n11EntegratörToolStripMenuItem_Click);
            // 
            // hepsiburadaEntegratörToolStripMenuItem1
            // 
            this.hepsiburadaEntegratörToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.hepsiburadaEntegratörToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.hepsiburadaEntegratörToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("hepsiburadaEntegratörToolStripMenuItem1.Image")));
            this.hepsiburadaEntegratörToolStripMenuItem1.Name = "hepsiburadaEntegratörToolStripMenuItem1";
            this.hepsiburadaEntegratörToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.hepsiburadaEntegratörToolStripMenuItem1.Tag = "msiAnaFormhepsiburadaEntegratörToolStripMenuItem";
            this.hepsiburadaEntegratörToolStripMenuItem1.Text = "Hepsiburada Entegratör";
            this.hepsiburadaEntegratörToolStripMenuItem1.Click += new System.EventHandler(this.hepsiburadaEntegratörToolStripMenuItem_Click);
            // 
            // gittigidiyorEntegratörToolStripMenuItem1
            // 
            this.gittigidiyorEntegratörToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.gittigidiyorEntegratörToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.gittigidiyorEntegratörToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("gittigidiyorEntegratörToolStripMenuItem1.Image")));
            this.gittigidiyorEntegratörToolStripMenuItem1.Name = "gittigidiyorEntegratörToolStripMenuItem1";
            this.gittigidiyorEntegratörToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.gittigidiyorEntegratörToolStripMenuItem1.Tag = "msiAnaFormgittigidiyorEntegratörToolStripMenuItem";
            this.gittigidiyorEntegratörToolStripMenuItem1.Text = "Gittigidiyor Entegratör";
            this.gittigidiyorEntegratörToolStripMenuItem1.Click += new System.EventHandler(this.gittigidiyorEntegratörToolStripMenuItem_Click);
            // 
            // eTahsilatSistemiToolStripMenuItem
            // 
            this.eTahsilatSistemiToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.eTahsilatSistemiToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.eTahsilatSistemiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eTahsilatSistemiToolStripMenuItem.Image")));
            this.eTahsilatSistemiToolStripMenuItem.Name = "eTahsilatSistemiToolStripMenuItem";
            this.eTahsilatSistemiToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.eTahsilatSistemiToolStripMenuItem.Text = "E-Tahsilat Sistemi";
            this.eTahsilatSistemiToolStripMenuItem.Click += new System.EventHandler(this.mokaSanalPosToolStripMenuItem_Click);
            // 
            // personelTakipToolStripMenuItem
            // 
            this.personelTakipToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.personelTakipToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.personelTakipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("personelTakipToolStripMenuItem.Image")));
            this.personelTakipToolStripMenuItem.Name = "personelTakipToolStripMenuItem";
            this.personelTakipToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.personelTakipToolStripMenuItem.Tag = "msiAnaFormpersonelTakpToolStripMenuItem";
            this.personelTakipToolStripMenuItem.Text = "Personel Takip";
            this.personelTakipToolStripMenuItem.Click += new System.EventHandler(this.personelTakpToolStripMenuItem_Click);
            // 
            // üretimModülüBetaToolStripMenuItem1
            // 
            this.üretimModülüBetaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.üretimModülüBetaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.üretimModülüBetaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("üretimModülüBetaToolStripMenuItem1.Image")));
            this.üretimModülüBetaToolStripMenuItem1.Name = "üretimModülüBetaToolStripMenuItem1";
            this.üretimModülüBetaToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.üretimModülüBetaToolStripMenuItem1.Text = "Üretim Modülü [Beta]";
            this.üretimModülüBetaToolStripMenuItem1.Click += new System.EventHandler(this.üretimModülüBetaToolStripMenuItem_Click);
            // 
            // eTicaretModülüToolStripMenuItem1
            // 
            this.eTicaretModülüToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.eTicaretModülüToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.eTicaretModülüToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("eTicaretModülüToolStripMenuItem1.Image")));
            this.eTicaretModülüToolStripMenuItem1.Name = "eTicaretModülüToolStripMenuItem1";
            this.eTicaretModülüToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.eTicaretModülüToolStripMenuItem1.Text = "E-Ticaret Modülü";
            this.eTicaretModülüToolStripMenuItem1.Click += new System.EventHandler(this.eTicaretModülüToolStripMenuItem_Click);
            // 
            // hakkindaToolStripMenuItem1
            // 
            this.hakkindaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.hakkindaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programHakkındaToolStripMenuItem1,
            this.eğitimVideolarıToolStripMenuItem1,
            this.uzakMasaüstüDestekToolStripMenuItem,
            this.sıkSorulanSorularToolStripMenuItem1,
            this.bizeYazınToolStripMenuItem1,
            this.güncellemeKontrolEtToolStripMenuItem1,
            this.hesapBilgilerimToolStripMenuItem1,
            this.lisansİşlemleriToolStripMenuItem});
            this.hakkindaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.hakkindaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("hakkindaToolStripMenuItem1.Image")));
            this.hakkindaToolStripMenuItem1.Name = "hakkindaToolStripMenuItem1";
            this.hakkindaToolStripMenuItem1.Size = new System.Drawing.Size(270, 22);
            this.hakkindaToolStripMenuItem1.Text = "Hakkında";
            this.hakkindaToolStripMenuItem1.Visible = false;
            // 
            // programHakkındaToolStripMenuItem1
            // 
            this.programHakkındaToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.programHakkındaToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.programHakkındaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("programHakkındaToolStripMenuItem1.Image")));
            this.programHakkındaToolStripMenuItem1.Name = "programHakkındaToolStripMenuItem1";
            this.programHakkındaToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.programHakkındaToolStripMenuItem1.Tag = "msiAnaFormprogramHakkındaToolStripMenuItem";
            this.programHakkındaToolStripMenuItem1.Text = "Program Hakkında";
            this.programHakkındaToolStripMenuItem1.Click += new System.EventHandler(this.programHakkındaToolStripMenuItem_Click);
            // 
            // eğitimVideolarıToolStripMenuItem1
            // 
            this.eğitimVideolarıToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.eğitimVideolarıToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.eğitimVideolarıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("eğitimVideolarıToolStripMenuItem1.Image")));
            this.eğitimVideolarıToolStripMenuItem1.Name = "eğitimVideolarıToolStripMenuItem1";
            this.eğitimVideolarıToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.eğitimVideolarıToolStripMenuItem1.Text = "Eğitim Videoları";
            this.eğitimVideolarıToolStripMenuItem1.Click += new System.EventHandler(this.eğitimVideolarıToolStripMenuItem_Click);
            // 
            // uzakMasaüstüDestekToolStripMenuItem
            // 
            this.uzakMasaüstüDestekToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.uzakMasaüstüDestekToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alpemixDestekToolStripMenuItem1,
            this.teamViewerDestekToolStripMenuItem,
            this.anyDeskDestekToolStripMenuItem1,
            this.ammyyDestekToolStripMenuItem1});
            this.uzakMasaüstüDestekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.uzakMasaüstüDestekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uzakMasaüstüDestekToolStripMenuItem.Image")));
            this.uzakMasaüstüDestekToolStripMenuItem.Name = "uzakMasaüstüDestekToolStripMenuItem";
            this.uzakMasaüstüDestekToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.uzakMasaüstüDestekToolStripMenuItem.Tag = "msiAnaFormuzakMasaüstüToolStripMenuItem";
            this.uzakMasaüstüDestekToolStripMenuItem.Text = "Uzak Masaüstü Destek";
            this.uzakMasaüstüDestekToolStripMenuItem.Click += new System.EventHandler(this.uzakMasaüstüToolStripMenuItem_Click);
            // 
            // alpemixDestekToolStripMenuItem1
            // 
            this.alpemixDestekToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.alpemixDestekToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.alpemixDestekToolStripMenuItem1.Name = "alpemixDestekToolStripMenuItem1";
            this.alpemixDestekToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.alpemixDestekToolStripMenuItem1.Tag = "msiAnaForm";
            this.alpemixDestekToolStripMenuItem1.Text = "Alpemix Destek";
            this.alpemixDestekToolStripMenuItem1.Click += new System.EventHandler(this.alpemixDestekToolStripMenuItem_Click);
            // 
            // teamViewerDestekToolStripMenuItem
            // 
            this.teamViewerDestekToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.teamViewerDestekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.teamViewerDestekToolStripMenuItem.Name = "teamViewerDestekToolStripMenuItem";
            this.teamViewerDestekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.teamViewerDestekToolStripMenuItem.Text = "TeamViewer Destek";
            this.teamViewerDestekToolStripMenuItem.Click += new System.EventHandler(this.teamToolStripMenuItem_Click);
            // 
            // anyDeskDestekToolStripMenuItem1
            // 
            this.anyDeskDestekToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.anyDeskDestekToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.anyDeskDestekToolStripMenuItem1.Name = "anyDeskDestekToolStripMenuItem1";
            this.anyDeskDestekToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.anyDeskDestekToolStripMenuItem1.Text = "AnyDesk Destek";
            this.anyDeskDestekToolStripMenuItem1.Click += new System.EventHandler(this.anyDeskDestekToolStripMenuItem_Click);
            // 
            // ammyyDestekToolStripMenuItem1
            // 
            this.ammyyDestekToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.ammyyDestekToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.ammyyDestekToolStripMenuItem1.Name = "ammyyDestekToolStripMenuItem1";
            this.ammyyDestekToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.ammyyDestekToolStripMenuItem1.Text = "Ammyy Destek";
            this.ammyyDestekToolStripMenuItem1.Click += new System.EventHandler(this.ammyyDestekToolStripMenuItem_Click);
            // 
            // sıkSorulanSorularToolStripMenuItem1
            // 
            this.sıkSorulanSorularToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.sıkSorulanSorularToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.sıkSorulanSorularToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("sıkSorulanSorularToolStripMenuItem1.Image")));
            this.sıkSorulanSorularToolStripMenuItem1.Name = "sıkSorulanSorularToolStripMenuItem1";
            this.sıkSorulanSorularToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.sıkSorulanSorularToolStripMenuItem1.Tag = "msiAnaFormsıkSorulanSorularToolStripMenuItem";
            this.sıkSorulanSorularToolStripMenuItem1.Text = "Sık Sorulan Sorular";
            this.sıkSorulanSorularToolStripMenuItem1.Click += new System.EventHandler(this.sıkSorulanSorularToolStripMenuItem_Click);
            // 
            // bizeYazınToolStripMenuItem1
            // 
            this.bizeYazınToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.bizeYazınToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.bizeYazınToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bizeYazınToolStripMenuItem1.Image")));
            this.bizeYazınToolStripMenuItem1.Name = "bizeYazınToolStripMenuItem1";
            this.bizeYazınToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.bizeYazınToolStripMenuItem1.Tag = "msiAnaFormbizeYazınToolStripMenuItem";
            this.bizeYazınToolStripMenuItem1.Text = "Bize Yazın";
            this.bizeYazınToolStripMenuItem1.Click += new System.EventHandler(this.bizeYazınToolStripMenuItem_Click);
            // 
            // güncellemeKontrolEtToolStripMenuItem1
            // 
            this.güncellemeKontrolEtToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.güncellemeKontrolEtToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.güncellemeKontrolEtToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("güncellemeKontrolEtToolStripMenuItem1.Image")));
            this.güncellemeKontrolEtToolStripMenuItem1.Name = "güncellemeKontrolEtToolStripMenuItem1";
            this.güncellemeKontrolEtToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.güncellemeKontrolEtToolStripMenuItem1.Tag = "msiAnaFormgüncellemeKontrolEtToolStripMenuItem";
            this.güncellemeKontrolEtToolStripMenuItem1.Text = "Güncelleme Kontrol Et";
            this.güncellemeKontrolEtToolStripMenuItem1.Click += new System.EventHandler(this.güncellemeKontrolEtToolStripMenuItem_Click);
            // 
            // hesapBilgilerimToolStripMenuItem1
            // 
            this.hesapBilgilerimToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.hesapBilgilerimToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.hesapBilgilerimToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("hesapBilgilerimToolStripMenuItem1.Image")));
            this.hesapBilgilerimToolStripMenuItem1.Name = "hesapBilgilerimToolStripMenuItem1";
            this.hesapBilgilerimToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.hesapBilgilerimToolStripMenuItem1.Tag = "msiAnaFormhesapBilgilerimToolStripMenuItem";
            this.hesapBilgilerimToolStripMenuItem1.Text = "Hesap Bilgilerim";
            this.hesapBilgilerimToolStripMenuItem1.Click += new System.EventHandler(this.hesapBilgilerimToolStripMenuItem_Click);
            // 
            // lisansİşlemleriToolStripMenuItem
            // 
            this.lisansİşlemleriToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.lisansİşlemleriToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.lisansİşlemleriToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lisansİşlemleriToolStripMenuItem.Image")));
            this.lisansİşlemleriToolStripMenuItem.Name = "lisansİşlemleriToolStripMenuItem";
            this.lisansİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.lisansİşlemleriToolStripMenuItem.Text = "Lisans İşlemleri";
            this.lisansİşlemleriToolStripMenuItem.Visible = false;
            this.lisansİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.tslisansIslemleri_Click);
            // 
            // subeSecimiToolStripMenuItem1
            // 
            this.subeSecimiToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.subeSecimiToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.subeSecimiToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("subeSecimiToolStripMenuItem1.Image")));
            this.subeSecimiToolStripMenuItem1.Name = "subeSecimiToolStripMenuItem1";
            this.subeSecimiToolStripMenuItem1.Size = new System.Drawing.Size(270, 22);
            this.subeSecimiToolStripMenuItem1.Text = "Şube Seçimi";
            this.subeSecimiToolStripMenuItem1.Visible = false;
            this.subeSecimiToolStripMenuItem1.Click += new System.EventHandler(this.şubeSeçimiToolStripMenuItem_Click);
            // 
            // oturumuKapatToolStripMenuItem
            // 
            this.oturumuKapatToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.oturumuKapatToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.oturumuKapatToolStripMenuItem.Name = "oturumuKapatToolStripMenuItem";
            this.oturumuKapatToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.oturumuKapatToolStripMenuItem.Text = "Oturumu Kapat";
            this.oturumuKapatToolStripMenuItem.Visible = false;
            this.oturumuKapatToolStripMenuItem.Click += new System.EventHandler(this.oturumuKapatToolStripMenuItem1_Click);
            // 
            // hakkındaToolStripMenuItem
            // 
            this.hakkındaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programHakkındaToolStripMenuItem,
            this.eğitimVideolarıToolStripMenuItem,
            this.uzakMasaüstüToolStripMenuItem,
            this.sıkSorulanSorularToolStripMenuItem,
            this.bizeYazınToolStripMenuItem,
            this.güncellemeKontrolEtToolStripMenuItem,
            this.hesapBilgilerimToolStripMenuItem,
            this.tslisansIslemleri});
            this.hakkındaToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hakkındaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Size = new System.Drawing.Size(91, 31);
            this.hakkındaToolStripMenuItem.Tag = "msAnaFormhakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Text = "Hakkında";
            this.hakkındaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.hakkındaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            // 
            // programHakkındaToolStripMenuItem
            // 
            this.programHakkındaToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.programHakkındaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.programHakkındaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programHakkındaToolStripMenuItem.Image")));
            this.programHakkındaToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.programHakkındaToolStripMenuItem.Name = "programHakkındaToolStripMenuItem";
            this.programHakkındaToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.programHakkındaToolStripMenuItem.Tag = "msiAnaFormprogramHakkındaToolStripMenuItem";
            this.programHakkındaToolStripMenuItem.Text = "Program Hakkında";
            this.programHakkındaToolStripMenuItem.Visible = false;
            this.programHakkındaToolStripMenuItem.Click += new System.EventHandler(this.programHakkındaToolStripMenuItem_Click);
            // 
            // eğitimVideolarıToolStripMenuItem
            // 
            this.eğitimVideolarıToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.eğitimVideolarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.eğitimVideolarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eğitimVideolarıToolStripMenuItem.Image")));
            this.eğitimVideolarıToolStripMenuItem.Name = "eğitimVideolarıToolStripMenuItem";
            this.eğitimVideolarıToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eğitimVideolarıToolStripMenuItem.Text = "Eğitim Videoları";
            this.eğitimVideolarıToolStripMenuItem.Click += new System.EventHandler(this.eğitimVideolarıToolStripMenuItem_Click);
            // 
            // uzakMasaüstüToolStripMenuItem
            // 
            this.uzakMasaüstüToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.uzakMasaüstüToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alpemixDestekToolStripMenuItem,
            this.teamToolStripMenuItem,
            this.anyDeskDestekToolStripMenuItem,
            this.ammyyDestekToolStripMenuItem});
            this.uzakMasaüstüToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.uzakMasaüstüToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uzakMasaüstüToolStripMenuItem.Image")));
            this.uzakMasaüstüToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uzakMasaüstüToolStripMenuItem.Name = "uzakMasaüstüToolStripMenuItem";
            this.uzakMasaüstüToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.uzakMasaüstüToolStripMenuItem.Tag = "msiAnaFormuzakMasaüstüToolStripMenuItem";
            this.uzakMasaüstüToolStripMenuItem.Text = "Uzak Masaüstü Destek";
            this.uzakMasaüstüToolStripMenuItem.Click += new System.EventHandler(this.uzakMasaüstüToolStripMenuItem_Click);
            // 
            // alpemixDestekToolStripMenuItem
            // 
            this.alpemixDestekToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.alpemixDestekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.alpemixDestekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("alpemixDestekToolStripMenuItem.Image")));
            this.alpemixDestekToolStripMenuItem.Name = "alpemixDestekToolStripMenuItem";
            this.alpemixDestekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.alpemixDestekToolStripMenuItem.Tag = "msiAnaForm";
            this.alpemixDestekToolStripMenuItem.Text = "Alpemix Destek";
            this.alpemixDestekToolStripMenuItem.Click += new System.EventHandler(this.alpemixDestekToolStripMenuItem_Click);
            // 
            // teamToolStripMenuItem
            // 
            this.teamToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.teamToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.teamToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("teamToolStripMenuItem.Image")));
            this.teamToolStripMenuItem.Name = "teamToolStripMenuItem";
            this.teamToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.teamToolStripMenuItem.Tag = "msiAnaForm";
            this.teamToolStripMenuItem.Text = "TeamViewer Destek";
            this.teamToolStripMenuItem.Click += new System.EventHandler(this.teamToolStripMenuItem_Click);
            // 
            // anyDeskDestekToolStripMenuItem
            // 
            this.anyDeskDestekToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.anyDeskDestekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.anyDeskDestekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("anyDeskDestekToolStripMenuItem.Image")));
            this.anyDeskDestekToolStripMenuItem.Name = "anyDeskDestekToolStripMenuItem";
            this.anyDeskDestekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.anyDeskDestekToolStripMenuItem.Tag = "msiAnaForm";
            this.anyDeskDestekToolStripMenuItem.Text = "AnyDesk Destek";
            this.anyDeskDestekToolStripMenuItem.Click += new System.EventHandler(this.anyDeskDestekToolStripMenuItem_Click);
            // 
            // ammyyDestekToolStripMenuItem
            // 
            this.ammyyDestekToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.ammyyDestekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.ammyyDestekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ammyyDestekToolStripMenuItem.Image")));
            this.ammyyDestekToolStripMenuItem.Name = "ammyyDestekToolStripMenuItem";
            this.ammyyDestekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ammyyDestekToolStripMenuItem.Tag = "msiAnaForm";
            this.ammyyDestekToolStripMenuItem.Text = "Ammyy Destek";
            this.ammyyDestekToolStripMenuItem.Click += new System.EventHandler(this.ammyyDestekToolStripMenuItem_Click);
            // 
            // sıkSorulanSorularToolStripMenuItem
            // 
            this.sıkSorulanSorularToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.sıkSorulanSorularToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.sıkSorulanSorularToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sıkSorulanSorularToolStripMenuItem.Image")));
            this.sıkSorulanSorularToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sıkSorulanSorularToolStripMenuItem.Name = "sıkSorulanSorularToolStripMenuItem";
            this.sıkSorulanSorularToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.sıkSorulanSorularToolStripMenuItem.Tag = "msiAnaFormsıkSorulanSorularToolStripMenuItem";
            this.sıkSorulanSorularToolStripMenuItem.Text = "Sık Sorulan Sorular";
            this.sıkSorulanSorularToolStripMenuItem.Visible = false;
            this.sıkSorulanSorularToolStripMenuItem.Click += new System.EventHandler(this.sıkSorulanSorularToolStripMenuItem_Click);
            // 
            // bizeYazınToolStripMenuItem
            // 
            this.bizeYazınToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.bizeYazınToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.bizeYazınToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bizeYazınToolStripMenuItem.Image")));
            this.bizeYazınToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bizeYazınToolStripMenuItem.Name = "bizeYazınToolStripMenuItem";
            this.bizeYazınToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.bizeYazınToolStripMenuItem.Tag = "msiAnaFormbizeYazınToolStripMenuItem";
            this.bizeYazınToolStripMenuItem.Text = "Bize Yazın";
            this.bizeYazınToolStripMenuItem.Visible = false;
            this.bizeYazınToolStripMenuItem.Click += new System.EventHandler(this.bizeYazınToolStripMenuItem_Click);
            // 
            // güncellemeKontrolEtToolStripMenuItem
            // 
            this.güncellemeKontrolEtToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.güncellemeKontrolEtToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.güncellemeKontrolEtToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("güncellemeKontrolEtToolStripMenuItem.Image")));
            this.güncellemeKontrolEtToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.güncellemeKontrolEtToolStripMenuItem.Name = "güncellemeKontrolEtToolStripMenuItem";
            this.güncellemeKontrolEtToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.güncellemeKontrolEtToolStripMenuItem.Tag = "msiAnaFormgüncellemeKontrolEtToolStripMenuItem";
            this.güncellemeKontrolEtToolStripMenuItem.Text = "Güncelleme Kontrol Et";
            this.güncellemeKontrolEtToolStripMenuItem.Visible = false;
            this.güncellemeKontrolEtToolStripMenuItem.Click += new System.EventHandler(this.güncellemeKontrolEtToolStripMenuItem_Click);
            // 
            // hesapBilgilerimToolStripMenuItem
            // 
            this.hesapBilgilerimToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.hesapBilgilerimToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.hesapBilgilerimToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hesapBilgilerimToolStripMenuItem.Image")));
            this.hesapBilgilerimToolStripMenuItem.Name = "hesapBilgilerimToolStripMenuItem";
            this.hesapBilgilerimToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.hesapBilgilerimToolStripMenuItem.Tag = "msiAnaFormhesapBilgilerimToolStripMenuItem";
            this.hesapBilgilerimToolStripMenuItem.Text = "Hesap Bilgilerim";
            this.hesapBilgilerimToolStripMenuItem.Visible = false;
            this.hesapBilgilerimToolStripMenuItem.Click += new System.EventHandler(this.hesapBilgilerimToolStripMenuItem_Click);
            // 
            // tslisansIslemleri
            // 
            this.tslisansIslemleri.BackColor = System.Drawing.Color.FromArgb(38, 52, 75);
            this.tslisansIslemleri.ForeColor = System.Drawing.Color.White;
            this.tslisansIslemleri.Image = ((System.Drawing.Image)(resources.GetObject("tslisansIslemleri.Image")));
            this.tslisansIslemleri.Name = "tslisansIslemleri";
            this.tslisansIslemleri.Size = new System.Drawing.Size(240, 22);
            this.tslisansIslemleri.Text = "Lisans İşlemleri";
            this.tslisansIslemleri.Visible = false;
            this.tslisansIslemleri.Click += new System.EventHandler(this.tslisansIslemleri_Click);
            // 
            // şubeSeçimiToolStripMenuItem
            // 
            this.şubeSeçimiToolStripMenuItem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.şubeSeçimiToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.şubeSeçimiToolStripMenuItem.Name = "şubeSeçimiToolStripMenuItem";
            this.şubeSeçimiToolStripMenuItem.Size = new System.Drawing.Size(111, 31);
            this.şubeSeçimiToolStripMenuItem.Text = "Şube Seçimi";
            this.şubeSeçimiToolStripMenuItem.Visible = false;
            this.şubeSeçimiToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.şubeSeçimiToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.şubeSeçimiToolStripMenuItem.Click += new System.EventHandler(this.şubeSeçimiToolStripMenuItem_Click);
            // 
            // oturumuKapatToolStripMenuItem1
            // 
            this.oturumuKapatToolStripMenuItem1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.oturumuKapatToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.oturumuKapatToolStripMenuItem1.Name = "oturumuKapatToolStripMenuItem1";
            this.oturumuKapatToolStripMenuItem1.Size = new System.Drawing.Size(130, 31);
            this.oturumuKapatToolStripMenuItem1.Text = "Oturumu Kapat";
            this.oturumuKapatToolStripMenuItem1.Click += new System.EventHandler(this.oturumuKapatToolStripMenuItem1_Click);
            // 
            // tmrReklamSuresi
            // 
            this.tmrReklamSuresi.Interval = 60000;
            this.tmrReklamSuresi.Tick += new System.EventHandler(this.tmrReklamSuresi_Tick);
            // 
            // dgvSubeSatislari
            // 
            this.dgvSubeSatislari.AllowDrop = true;
            this.dgvSubeSatislari.AllowUserToAddRows = false;
            this.dgvSubeSatislari.AllowUserToDeleteRows = false;
            this.dgvSubeSatislari.AllowUserToOrderColumns = true;
            this.dgvSubeSatislari.AllowUserToResizeColumns = false;
            this.dgvSubeSatislari.AllowUserToResizeRows = false;
            this.dgvSubeSatislari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSubeSatislari.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubeSatislari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubeSatislari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubeSatislari.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSubeSatislari.Location = new System.Drawing.Point(0, 216);
            this.dgvSubeSatislari.MultiSelect = false;
            this.dgvSubeSatislari.Name = "dgvSubeSatislari";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubeSatislari.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSubeSatislari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubeSatislari.Size = new System.Drawing.Size(33, 28);
            this.dgvSubeSatislari.TabIndex = 56;
            this.dgvSubeSatislari.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // wbAlt
            // 
            this.wbAlt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbAlt.Location = new System.Drawing.Point(217, 462);
            this.wbAlt.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAlt.Name = "wbAlt";
            this.wbAlt.ScriptErrorsSuppressed = true;
            this.wbAlt.Size = new System.Drawing.Size(720, 90);
            this.wbAlt.TabIndex = 71;
            this.wbAlt.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // wb300x250
            // 
            this.wb300x250.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wb300x250.Location = new System.Drawing.Point(1041, 163);
            this.wb300x250.MaximumSize = new System.Drawing.Size(300, 250);
            this.wb300x250.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb300x250.Name = "wb300x250";
            this.wb300x250.ScriptErrorsSuppressed = true;
            this.wb300x250.Size = new System.Drawing.Size(300, 250);
            this.wb300x250.TabIndex = 72;
            this.wb300x250.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // flpButonlar
            // 
            this.flpButonlar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpButonlar.AutoScroll = true;
            this.flpButonlar.Controls.Add(this.btnCariHesaplar);
            this.flpButonlar.Controls.Add(this.btnStokKartlari);
            this.flpButonlar.Controls.Add(this.btnKasa);
            this.flpButonlar.Controls.Add(this.btnTaksitTakip);
            this.flpButonlar.Controls.Add(this.btnSatisYap);
            this.flpButonlar.Controls.Add(this.btnAlisYap);
            this.flpButonlar.Controls.Add(this.btnFaturalar);
            this.flpButonlar.Controls.Add(this.btnKasalar);
            this.flpButonlar.Controls.Add(this.btnHizliSatisYap);
            this.flpButonlar.Controls.Add(this.btnTeklifSiparis);
            this.flpButonlar.Controls.Add(this.btnBanka);
            this.flpButonlar.Controls.Add(this.btnCekSenet);
            this.flpButonlar.Controls.Add(this.btnGiderler);
            this.flpButonlar.Controls.Add(this.btnEFatura);
            this.flpButonlar.Controls.Add(this.btnETicaret);
            this.flpButonlar.Controls.Add(this.btnEIrsaliye);
            this.flpButonlar.Controls.Add(this.btnMustahsil);
            this.flpButonlar.Controls.Add(this.btnSmsGonder);
            this.flpButonlar.Controls.Add(this.btnYedekleme);
            this.flpButonlar.Controls.Add(this.btnExcelAktarim);
            this.flpButonlar.Controls.Add(this.btnStokSayim);
            this.flpButonlar.Controls.Add(this.btnStokRiskLimit);
            this.flpButonlar.Controls.Add(this.btnVadeTakip);
            this.flpButonlar.Controls.Add(this.btnAjanda);
            this.flpButonlar.Controls.Add(this.btnN11);
            this.flpButonlar.Controls.Add(this.btnHepsiBurada);
            this.flpButonlar.Controls.Add(this.btnGittiGidiyor);
            this.flpButonlar.Controls.Add(this.btnETahsilat);
            this.flpButonlar.Controls.Add(this.btnPersonelTakip);
            this.flpButonlar.Controls.Add(this.btnUretimModulu);
            this.flpButonlar.Controls.Add(this.EfaturaMukellefiMisiniz);
            this.flpButonlar.Controls.Add(this.btnPrimTanimla);
            this.flpButonlar.Controls.Add(this.btnYardim);
            this.flpButonlar.Location = new System.Drawing.Point(1, 35);
            this.flpButonlar.Name = "flpButonlar";
            this.flpButonlar.Size = new System.Drawing.Size(1340, 101);
            this.flpButonlar.TabIndex = 73;
            // 
            // btnCariHesaplar
            // 
            this.btnCariHesaplar.BackColor = System.Drawing.Color.Transparent;
            this.btnCariHesaplar.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnCariHesaplar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCariHesaplar.Image = ((System.Drawing.Image)(resources.GetObject("btnCariHesaplar.Image")));
            this.btnCariHesaplar.Location = new System.Drawing.Point(4, 4);
            this.btnCariHesaplar.Margin = new System.Windows.Forms.Padding(4);
            this.btnCariHesaplar.Name = "btnCariHesaplar";
            this.btnCariHesaplar.Size = new System.Drawing.Size(93, 88);
            this.btnCariHesaplar.TabIndex = 90;
            this.btnCariHesaplar.Text = "Cari Hesaplar (F1)";
            this.btnCariHesaplar.Click += new System.EventHandler(this.btnCariHesaplar_Click);
            // 
            // btnStokKartlari
            // 
            this.btnStokKartlari.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnStokKartlari.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnStokKartlari.Image = ((System.Drawing.Image)(resources.GetObject("btnStokKartlari.Image")));
            this.btnStokKartlari.Location = new System.Drawing.Point(105, 3);
            this.btnStokKartlari.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnStokKartlari.Name = "btnStokKartlari";
            this.btnStokKartlari.Size = new System.Drawing.Size(93, 88);
            this.btnStokKartlari.TabIndex = 72;
            this.btnStokKartlari.Tag = "btnAnaFormbtnStokKartlari";
            this.btnStokKartlari.Text = "Stok Kartları (F2)";
            this.btnStokKartlari.Click += new System.EventHandler(this.btnStokKartlari_Click);
            // 
            // btnKasa
            // 
            this.btnKasa.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnKasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKasa.Image = ((System.Drawing.Image)(resources.GetObject("btnKasa.Image")));
            this.btnKasa.Location = new System.Drawing.Point(206, 3);
            this.btnKasa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnKasa.Name = "btnKasa";
            this.btnKasa.Size = new System.Drawing.Size(93, 88);
            this.btnKasa.TabIndex = 76;
            this.btnKasa.Tag = "btnAnaFormbtnKasa";
            this.btnKasa.Text = "Eski      \r\nKasa(F6)  ";
            this.btnKasa.Visible = false;
            this.btnKasa.Click += new System.EventHandler(this.btnKasa_Click);
            // 
            // btnTaksitTakip
            // 
            this.btnTaksitTakip.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnTaksitTakip.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaksitTakip.Image = ((System.Drawing.Image)(resources.GetObject("btnTaksitTakip.Image")));
            this.btnTaksitTakip.Location = new System.Drawing.Point(307, 3);
            this.btnTaksitTakip.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTaksitTakip.Name = "btnTaksitTakip";
            this.btnTaksitTakip.Size = new System.Drawing.Size(93, 88);
            this.btnTaksitTakip.TabIndex = 73;
            this.btnTaksitTakip.Tag = "btnAnaFormbtnTaksitTakip";
            this.btnTaksitTakip.Text = "Taksit Takip (F3)";
            this.btnTaksitTakip.Visible = false;
            this.btnTaksitTakip.Click += new System.EventHandler(this.btnTaksitTakip_Click);
            // 
            // btnSatisYap
            // 
            this.btnSatisYap.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnSatisYap.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSatisYap.Image = ((System.Drawing.Image)(resources.GetObject("btnSatisYap.Image")));
            this.btnSatisYap.Location = new System.Drawing.Point(408, 3);
            this.btnSatisYap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSatisYap.Name = "btnSatisYap";
            this.btnSatisYap.Size = new System.Drawing.Size(93, 88);
            this.btnSatisYap.TabIndex = 74;
            this.btnSatisYap.Tag = "btnAnaFormbtnSatisYap";
            this.btnSatisYap.Text = "Satış Yap  (F4)";
            this.btnSatisYap.Click += new System.EventHandler(this.btnSatisYap_Click);
            // 
            // btnAlisYap
            // 
            this.btnAlisYap.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnAlisYap.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAlisYap.Image = ((System.Drawing.Image)(resources.GetObject("btnAlisYap.Image")));
            this.btnAlisYap.Location = new System.Drawing.Point(509, 3);
            this.btnAlisYap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAlisYap.Name = "btnAlisYap";
            this.btnAlisYap.Size = new System.Drawing.Size(93, 88);
            this.btnAlisYap.TabIndex = 88;
            this.btnAlisYap.Tag = "btnAnaFormbtnAlisYap";
            this.btnAlisYap.Text = "Alış Yap";
            this.btnAlisYap.Visible = false;
            this.btnAlisYap.Click += new System.EventHandler(this.btnAlisYap_Click);
            // 
            // btnFaturalar
            // 
            this.btnFaturalar.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnFaturalar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFaturalar.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturalar.Image")));
            this.btnFaturalar.Location = new System.Drawing.Point(610, 3);
            this.btnFaturalar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFaturalar.Name = "btnFaturalar";
            this.btnFaturalar.Size = new System.Drawing.Size(93, 88);
            this.btnFaturalar.TabIndex = 75;
            this.btnFaturalar.Tag = "btnAnaFormbtnFaturalar";
            this.btnFaturalar.Text = "Faturalar   (F5)";
            this.btnFaturalar.Click += new System.EventHandler(this.btnFaturalar_Click);
            // 
            // btnKasalar
            // 
            this.btnKasalar.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnKasalar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnKasalar.Image = ((System.Drawing.Image)(resources.GetObject("btnKasalar.Image")));
            this.btnKasalar.Location = new System.Drawing.Point(711, 3);
            this.btnKasalar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnKasalar.Name = "btnKasalar";
            this.btnKasalar.Size = new System.Drawing.Size(93, 88);
            this.btnKasalar.TabIndex = 87;
            this.btnKasalar.Tag = "btnAnaFormbtnKasa";
            this.btnKasalar.Text = "    Kasa      (F6)";
            this.btnKasalar.Visible = false;
            this.btnKasalar.Click += new System.EventHandler(this.btnKasalar_Click);
            // 
            // btnHizliSatisYap
            // 
            this.btnHizliSatisYap.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnHizliSatisYap.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnHizliSatisYap.Image = ((System.Drawing.Image)(resources.GetObject("btnHizliSatisYap.Image")));
            this.btnHizliSatisYap.Location = new System.Drawing.Point(812, 3);
            this.btnHizliSatisYap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnHizliSatisYap.Name = "btnHizliSatisYap";
            this.btnHizliSatisYap.Size = new System.Drawing.Size(93, 88);
            this.btnHizliSatisYap.TabIndex = 80;
            this.btnHizliSatisYap.Tag = "btnAnaFormbtnHizliSatisYap";
            this.btnHizliSatisYap.Text = "Hızlı Satış  (F7)";
            this.btnHizliSatisYap.Visible = false;
            this.btnHizliSatisYap.Click += new System.EventHandler(this.btnHizliSatisYap_Click);
            // 
            // btnTeklifSiparis
            // 
            this.btnTeklifSiparis.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnTeklifSiparis.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTeklifSiparis.Image = ((System.Drawing.Image)(resources.GetObject("btnTeklifSiparis.Image")));
            this.btnTeklifSiparis.Location = new System.Drawing.Point(913, 3);
            this.btnTeklifSiparis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTeklifSiparis.Name = "btnTeklifSiparis";
            this.btnTeklifSiparis.Size = new System.Drawing.Size(93, 88);
            this.btnTeklifSiparis.TabIndex = 78;
            this.btnTeklifSiparis.Tag = "btnAnaFormbtnTeklifSiparis";
            this.btnTeklifSiparis.Text = "Teklif Sipariş (F8)";
            this.btnTeklifSiparis.Visible = false;
            this.btnTeklifSiparis.Click += new System.EventHandler(this.btnTeklifSiparis_Click);
            // 
            // btnBanka
            // 
            this.btnBanka.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnBanka.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBanka.Image = ((System.Drawing.Image)(resources.GetObject("btnBanka.Image")));
            this.btnBanka.Location = new System.Drawing.Point(1014, 3);
            this.btnBanka.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnBanka.Name = "btnBanka";
            this.btnBanka.Size = new System.Drawing.Size(93, 88);
            this.btnBanka.TabIndex = 84;
            this.btnBanka.Tag = "btnAnaFormbtnBanka";
            this.btnBanka.Text = "     Banka      (F9)";
            this.btnBanka.Visible = false;
            this.btnBanka.Click += new System.EventHandler(this.btnBanka_Click);
            // 
            // btnCekSenet
            // 
            this.btnCekSenet.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnCekSenet.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCekSenet.Image = ((System.Drawing.Image)(resources.GetObject("btnCekSenet.Image")));
            this.btnCekSenet.Location = new System.Drawing.Point(1115, 3);
            this.btnCekSenet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCekSenet.Name = "btnCekSenet";
            this.btnCekSenet.Size = new System.Drawing.Size(93, 88);
            this.btnCekSenet.TabIndex = 86;
            this.btnCekSenet.Tag = "btnAnaFormbtnCekSenet";
            this.btnCekSenet.Text = "Çek/Senet (F10)";
            this.btnCekSenet.Visible = false;
            this.btnCekSenet.Click += new System.EventHandler(this.btnCekSenet_Click);
            // 
            // btnGiderler
            // 
            this.btnGiderler.ButtonBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnGiderler.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGiderler.Image = ((System.Drawing.Image)(resources.GetObject("btnGiderler.Image")));
            this.btnGiderler.Location = new System.Drawing.Point(1216, 3);
            this.btnGiderler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnGiderler.Name = "btnGiderler";
            this.btnGiderler.Size = new System.Drawing.Size(93, 88);
            this.btnGiderler.TabIndex = 85;
            this.btnGiderler.Tag = "btnAnaFormbtnGelirGider";
            this.btnGiderler.Text = "Gelir/Gider (F11)";
            this.btnGiderler.Visible = false;
            this.btnGiderler.Click += new System.EventHandler(this.btnGiderler_Click);
        }
    }
}
