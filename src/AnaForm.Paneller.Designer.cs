using Csharp_Elnovan_Muhasebe.Class;
using IndikatorCozumleyici;
using Newtonsoft.Json;
using RestSharp;
using System;

using System.Drawing;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnEFatura.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnEFatura.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEFatura.Image = ((System.Drawing.Image)(resources.GetObject("btnEFatura.Image")));
            this.btnEFatura.Location = new System.Drawing.Point(4, 99);
            this.btnEFatura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnEFatura.Name = "btnEFatura";
            this.btnEFatura.Size = new System.Drawing.Size(93, 88);
            this.btnEFatura.TabIndex = 79;
            this.btnEFatura.Tag = "btnAnaFormbtnEFatura";
            this.btnEFatura.Text = "E-Fatura   (F12)";
            this.btnEFatura.Click += new System.EventHandler(this.btnEFatura_Click);
            // 
            // btnETicaret
            // 
            this.btnETicaret.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnETicaret.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnETicaret.Image = ((System.Drawing.Image)(resources.GetObject("btnETicaret.Image")));
            this.btnETicaret.Location = new System.Drawing.Point(105, 99);
            this.btnETicaret.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnETicaret.Name = "btnETicaret";
            this.btnETicaret.Size = new System.Drawing.Size(93, 88);
            this.btnETicaret.TabIndex = 104;
            this.btnETicaret.Tag = "btnAnaFormbtnEticaret";
            this.btnETicaret.Text = "E-Ticaret";
            this.btnETicaret.Visible = false;
            this.btnETicaret.Click += new System.EventHandler(this.btnETicaret_Click);
            // 
            // btnEIrsaliye
            // 
            this.btnEIrsaliye.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnEIrsaliye.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEIrsaliye.Image = ((System.Drawing.Image)(resources.GetObject("btnEIrsaliye.Image")));
            this.btnEIrsaliye.Location = new System.Drawing.Point(206, 99);
            this.btnEIrsaliye.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnEIrsaliye.Name = "btnEIrsaliye";
            this.btnEIrsaliye.Size = new System.Drawing.Size(93, 88);
            this.btnEIrsaliye.TabIndex = 83;
            this.btnEIrsaliye.Tag = "btnAnaFormbtnEIrsaliye";
            this.btnEIrsaliye.Text = "E-İrsaliye   ";
            this.btnEIrsaliye.Visible = false;
            this.btnEIrsaliye.Click += new System.EventHandler(this.btnEIrsaliye_Click);
            // 
            // btnMustahsil
            // 
            this.btnMustahsil.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnMustahsil.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMustahsil.Image = ((System.Drawing.Image)(resources.GetObject("btnMustahsil.Image")));
            this.btnMustahsil.Location = new System.Drawing.Point(307, 99);
            this.btnMustahsil.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnMustahsil.Name = "btnMustahsil";
            this.btnMustahsil.Size = new System.Drawing.Size(93, 88);
            this.btnMustahsil.TabIndex = 89;
            this.btnMustahsil.Tag = "btnAnaFormbtnEFatura";
            this.btnMustahsil.Text = "Müstahsil  ";
            this.btnMustahsil.Visible = false;
            this.btnMustahsil.Click += new System.EventHandler(this.btnMustahsil_Click);
            // 
            // btnSmsGonder
            // 
            this.btnSmsGonder.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnSmsGonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSmsGonder.Image = ((System.Drawing.Image)(resources.GetObject("btnSmsGonder.Image")));
            this.btnSmsGonder.Location = new System.Drawing.Point(408, 99);
            this.btnSmsGonder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSmsGonder.Name = "btnSmsGonder";
            this.btnSmsGonder.Size = new System.Drawing.Size(93, 88);
            this.btnSmsGonder.TabIndex = 91;
            this.btnSmsGonder.Tag = "btnAnaFormbtnSmsGonder";
            this.btnSmsGonder.Text = "Sms Gonder";
            this.btnSmsGonder.Visible = false;
            this.btnSmsGonder.Click += new System.EventHandler(this.btnSmsGonder_Click);
            // 
            // btnYedekleme
            // 
            this.btnYedekleme.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnYedekleme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYedekleme.Image = ((System.Drawing.Image)(resources.GetObject("btnYedekleme.Image")));
            this.btnYedekleme.Location = new System.Drawing.Point(509, 99);
            this.btnYedekleme.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnYedekleme.Name = "btnYedekleme";
            this.btnYedekleme.Size = new System.Drawing.Size(93, 88);
            this.btnYedekleme.TabIndex = 92;
            this.btnYedekleme.Tag = "btnAnaFormbtnYedekleme";
            this.btnYedekleme.Text = "Yedekleme";
            this.btnYedekleme.Visible = false;
            this.btnYedekleme.Click += new System.EventHandler(this.btnYedekleme_Click);
            // 
            // btnExcelAktarim
            // 
            this.btnExcelAktarim.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnExcelAktarim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelAktarim.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelAktarim.Image")));
            this.btnExcelAktarim.Location = new System.Drawing.Point(610, 99);
            this.btnExcelAktarim.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnExcelAktarim.Name = "btnExcelAktarim";
            this.btnExcelAktarim.Size = new System.Drawing.Size(93, 88);
            this.btnExcelAktarim.TabIndex = 93;
            this.btnExcelAktarim.Tag = "btnAnaFormbtnExcelAktarim";
            this.btnExcelAktarim.Text = "Excel Aktarım";
            this.btnExcelAktarim.Visible = false;
            this.btnExcelAktarim.Click += new System.EventHandler(this.btnExcelAktarim_Click);
            // 
            // btnStokSayim
            // 
            this.btnStokSayim.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnStokSayim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokSayim.Image = ((System.Drawing.Image)(resources.GetObject("btnStokSayim.Image")));
            this.btnStokSayim.Location = new System.Drawing.Point(711, 99);
            this.btnStokSayim.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnStokSayim.Name = "btnStokSayim";
            this.btnStokSayim.Size = new System.Drawing.Size(93, 88);
            this.btnStokSayim.TabIndex = 94;
            this.btnStokSayim.Tag = "btnAnaFormbtnStokSayim";
            this.btnStokSayim.Text = "Stok Sayım";
            this.btnStokSayim.Visible = false;
            this.btnStokSayim.Click += new System.EventHandler(this.btnStokSayim_Click);
            // 
            // btnStokRiskLimit
            // 
            this.btnStokRiskLimit.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnStokRiskLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokRiskLimit.Image = ((System.Drawing.Image)(resources.GetObject("btnStokRiskLimit.Image")));
            this.btnStokRiskLimit.Location = new System.Drawing.Point(812, 99);
            this.btnStokRiskLimit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnStokRiskLimit.Name = "btnStokRiskLimit";
            this.btnStokRiskLimit.Size = new System.Drawing.Size(93, 88);
            this.btnStokRiskLimit.TabIndex = 95;
            this.btnStokRiskLimit.Tag = "btnAnaFormbtnStokRiskLimit";
            this.btnStokRiskLimit.Text = "Stok Risk Limit";
            this.btnStokRiskLimit.Visible = false;
            this.btnStokRiskLimit.Click += new System.EventHandler(this.btnStokRiskLimit_Click);
            // 
            // btnVadeTakip
            // 
            this.btnVadeTakip.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnVadeTakip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVadeTakip.Image = ((System.Drawing.Image)(resources.GetObject("btnVadeTakip.Image")));
            this.btnVadeTakip.Location = new System.Drawing.Point(913, 99);
            this.btnVadeTakip.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnVadeTakip.Name = "btnVadeTakip";
            this.btnVadeTakip.Size = new System.Drawing.Size(93, 88);
            this.btnVadeTakip.TabIndex = 96;
            this.btnVadeTakip.Tag = "btnAnaFormbtnVadeTakip";
            this.btnVadeTakip.Text = "Vade Takip";
            this.btnVadeTakip.Visible = false;
            this.btnVadeTakip.Click += new System.EventHandler(this.btnVadeTakip_Click);
            // 
            // btnAjanda
            // 
            this.btnAjanda.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnAjanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAjanda.Image = ((System.Drawing.Image)(resources.GetObject("btnAjanda.Image")));
            this.btnAjanda.Location = new System.Drawing.Point(1014, 99);
            this.btnAjanda.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAjanda.Name = "btnAjanda";
            this.btnAjanda.Size = new System.Drawing.Size(93, 88);
            this.btnAjanda.TabIndex = 97;
            this.btnAjanda.Tag = "btnAnaFormbtnAjanda";
            this.btnAjanda.Text = "Ajanda";
            this.btnAjanda.Visible = false;
            this.btnAjanda.Click += new System.EventHandler(this.btnAjanda_Click);
            // 
            // btnN11
            // 
            this.btnN11.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnN11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnN11.Image = ((System.Drawing.Image)(resources.GetObject("btnN11.Image")));
            this.btnN11.Location = new System.Drawing.Point(1115, 99);
            this.btnN11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnN11.Name = "btnN11";
            this.btnN11.Size = new System.Drawing.Size(93, 88);
            this.btnN11.TabIndex = 98;
            this.btnN11.Tag = "btnAnaFormbtnN11";
            this.btnN11.Text = "N11 Entegratör";
            this.btnN11.Visible = false;
            this.btnN11.Click += new System.EventHandler(this.btnN11_Click);
            // 
            // btnHepsiBurada
            // 
            this.btnHepsiBurada.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnHepsiBurada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHepsiBurada.Image = ((System.Drawing.Image)(resources.GetObject("btnHepsiBurada.Image")));
            this.btnHepsiBurada.Location = new System.Drawing.Point(1216, 99);
            this.btnHepsiBurada.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnHepsiBurada.Name = "btnHepsiBurada";
            this.btnHepsiBurada.Size = new System.Drawing.Size(93, 88);
            this.btnHepsiBurada.TabIndex = 99;
            this.btnHepsiBurada.Tag = "btnAnaFormbtnHepsiBurada";
            this.btnHepsiBurada.Text = "Hepsiburada Entegratör";
            this.btnHepsiBurada.Visible = false;
            this.btnHepsiBurada.Click += new System.EventHandler(this.btnHepsiBurada_Click);
            // 
            // btnGittiGidiyor
            // 
            this.btnGittiGidiyor.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnGittiGidiyor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGittiGidiyor.Image = ((System.Drawing.Image)(resources.GetObject("btnGittiGidiyor.Image")));
            this.btnGittiGidiyor.Location = new System.Drawing.Point(4, 193);
            this.btnGittiGidiyor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnGittiGidiyor.Name = "btnGittiGidiyor";
            this.btnGittiGidiyor.Size = new System.Drawing.Size(93, 88);
            this.btnGittiGidiyor.TabIndex = 100;
            this.btnGittiGidiyor.Tag = "btnAnaFormbtnGittiGidiyor";
            this.btnGittiGidiyor.Text = "Gittigidiyor Entegratör";
            this.btnGittiGidiyor.Visible = false;
            this.btnGittiGidiyor.Click += new System.EventHandler(this.btnGittiGidiyor_Click);
            // 
            // btnETahsilat
            // 
            this.btnETahsilat.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnETahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnETahsilat.Image = ((System.Drawing.Image)(resources.GetObject("btnETahsilat.Image")));
            this.btnETahsilat.Location = new System.Drawing.Point(105, 193);
            this.btnETahsilat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnETahsilat.Name = "btnETahsilat";
            this.btnETahsilat.Size = new System.Drawing.Size(93, 88);
            this.btnETahsilat.TabIndex = 101;
            this.btnETahsilat.Tag = "btnAnaFormbtnETahsilat";
            this.btnETahsilat.Text = "E-Tahsilat Sistemi";
            this.btnETahsilat.Visible = false;
            this.btnETahsilat.Click += new System.EventHandler(this.btnETahsilat_Click);
            // 
            // btnPersonelTakip
            // 
            this.btnPersonelTakip.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnPersonelTakip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPersonelTakip.Image = ((System.Drawing.Image)(resources.GetObject("btnPersonelTakip.Image")));
            this.btnPersonelTakip.Location = new System.Drawing.Point(206, 193);
            this.btnPersonelTakip.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPersonelTakip.Name = "btnPersonelTakip";
            this.btnPersonelTakip.Size = new System.Drawing.Size(93, 88);
            this.btnPersonelTakip.TabIndex = 102;
            this.btnPersonelTakip.Tag = "btnAnaFormbtnPersonelTakip";
            this.btnPersonelTakip.Text = "Personel Takip";
            this.btnPersonelTakip.Visible = false;
            this.btnPersonelTakip.Click += new System.EventHandler(this.btnPersonelTakip_Click);
            // 
            // btnUretimModulu
            // 
            this.btnUretimModulu.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnUretimModulu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUretimModulu.Image = ((System.Drawing.Image)(resources.GetObject("btnUretimModulu.Image")));
            this.btnUretimModulu.Location = new System.Drawing.Point(307, 193);
            this.btnUretimModulu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUretimModulu.Name = "btnUretimModulu";
            this.btnUretimModulu.Size = new System.Drawing.Size(93, 88);
            this.btnUretimModulu.TabIndex = 103;
            this.btnUretimModulu.Tag = "btnAnaFormbtnUretimModulu";
            this.btnUretimModulu.Text = "Üretim Modülü";
            this.btnUretimModulu.Visible = false;
            this.btnUretimModulu.Click += new System.EventHandler(this.btnUretimModulu_Click);
            // 
            // EfaturaMukellefiMisiniz
            // 
            this.EfaturaMukellefiMisiniz.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.EfaturaMukellefiMisiniz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EfaturaMukellefiMisiniz.Image = null;
            this.EfaturaMukellefiMisiniz.Location = new System.Drawing.Point(407, 193);
            this.EfaturaMukellefiMisiniz.Name = "EfaturaMukellefiMisiniz";
            this.EfaturaMukellefiMisiniz.Size = new System.Drawing.Size(93, 88);
            this.EfaturaMukellefiMisiniz.TabIndex = 82;
            this.EfaturaMukellefiMisiniz.Text = "E-Fatura Mükellefi misiniz? \r\nSorgulamak İçin Tıklayın";
            this.EfaturaMukellefiMisiniz.Visible = false;
            this.EfaturaMukellefiMisiniz.Click += new System.EventHandler(this.EfaturaMukellefiMisiniz_Click);
            // 
            // btnPrimTanimla
            // 
            this.btnPrimTanimla.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnPrimTanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrimTanimla.Image = null;
            this.btnPrimTanimla.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrimTanimla.Location = new System.Drawing.Point(507, 193);
            this.btnPrimTanimla.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPrimTanimla.Name = "btnPrimTanimla";
            this.btnPrimTanimla.Size = new System.Drawing.Size(93, 88);
            this.btnPrimTanimla.TabIndex = 81;
            this.btnPrimTanimla.Tag = "";
            this.btnPrimTanimla.Text = "Prim Tanımla";
            this.btnPrimTanimla.Visible = false;
            this.btnPrimTanimla.Click += new System.EventHandler(this.btnPrimTanimla_Click);
            // 
            // btnYardim
            // 
            this.btnYardim.ButtonBackGround = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnYardim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYardim.Image = null;
            this.btnYardim.Location = new System.Drawing.Point(608, 193);
            this.btnYardim.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnYardim.Name = "btnYardim";
            this.btnYardim.Size = new System.Drawing.Size(93, 88);
            this.btnYardim.TabIndex = 77;
            this.btnYardim.Tag = "btnAnaFormbtnYardim";
            this.btnYardim.Text = "           Yardım";
            this.btnYardim.Visible = false;
            this.btnYardim.Click += new System.EventHandler(this.btnYardim_Click);
            // 
            // tDovizGetir
            // 
            this.tDovizGetir.Interval = 300000;
            this.tDovizGetir.Tick += new System.EventHandler(this.tDovizGetir_Tick);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            // Görseller depoda yok: boş yer tutucular, anahtar adları aşağıda verilir.
            if (this.ımageList1.Images.Count == 0) this.ımageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.ımageList1.Images.SetKeyName(0, "ElnovanOnMuhasebeArapca.png");
            this.ımageList1.Images.SetKeyName(1, "ElnovanOnMuhasebeIngilizce.png");
            // 
            // flpYanButonlar
            //            
            this.flpYanButonlar.Controls.Add(this.btnGenelDurum);
            this.flpYanButonlar.Controls.Add(this.btnFiyatSorgula);
            this.flpYanButonlar.Controls.Add(this.btnVadeliIslemler);
            this.flpYanButonlar.Controls.Add(this.btnBorcluCariler);
            this.flpYanButonlar.Controls.Add(this.btnAlacakliCariler);
            this.flpYanButonlar.Location = new System.Drawing.Point(5, 159);
            this.flpYanButonlar.Name = "flpYanButonlar";
            this.flpYanButonlar.Size = new System.Drawing.Size(199, 172);
            this.flpYanButonlar.TabIndex = 95;
            // 
            // btnGenelDurum
            // 
            this.btnGenelDurum.BackColor = System.Drawing.Color.SlateGray;
            this.btnGenelDurum.FlatAppearance.BorderSize = 0;
            this.btnGenelDurum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenelDurum.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGenelDurum.ForeColor = System.Drawing.Color.White;
            this.btnGenelDurum.Location = new System.Drawing.Point(3, 3);
            this.btnGenelDurum.Name = "btnGenelDurum";
            this.btnGenelDurum.Size = new System.Drawing.Size(192, 28);
            this.btnGenelDurum.TabIndex = 77;
            this.btnGenelDurum.Text = "Genel Durum";
            this.btnGenelDurum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenelDurum.UseVisualStyleBackColor = false;
            this.btnGenelDurum.Click += new System.EventHandler(this.btnGenelDurum_Click);
            // 
            // btnFiyatSorgula
            // 
            this.btnFiyatSorgula.BackColor = System.Drawing.Color.SlateGray;
            this.btnFiyatSorgula.FlatAppearance.BorderSize = 0;
            this.btnFiyatSorgula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiyatSorgula.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFiyatSorgula.ForeColor = System.Drawing.Color.White;
            this.btnFiyatSorgula.Location = new System.Drawing.Point(3, 37);
            this.btnFiyatSorgula.Name = "btnFiyatSorgula";
            this.btnFiyatSorgula.Size = new System.Drawing.Size(192, 28);
            this.btnFiyatSorgula.TabIndex = 77;
            this.btnFiyatSorgula.Text = "Fiyat Sorgulama";
            this.btnFiyatSorgula.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiyatSorgula.UseVisualStyleBackColor = false;
            this.btnFiyatSorgula.Click += new System.EventHandler(this.btnFiyatSorgula_Click);
            // 
            // btnVadeliIslemler
            // 
            this.btnVadeliIslemler.BackColor = System.Drawing.Color.SlateGray;
            this.btnVadeliIslemler.FlatAppearance.BorderSize = 0;
            this.btnVadeliIslemler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVadeliIslemler.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVadeliIslemler.ForeColor = System.Drawing.Color.White;
            this.btnVadeliIslemler.Location = new System.Drawing.Point(3, 71);
            this.btnVadeliIslemler.Name = "btnVadeliIslemler";
            this.btnVadeliIslemler.Size = new System.Drawing.Size(192, 28);
            this.btnVadeliIslemler.TabIndex = 75;
            this.btnVadeliIslemler.Text = "Vadeli İşlemler";
            this.btnVadeliIslemler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVadeliIslemler.UseVisualStyleBackColor = false;
            this.btnVadeliIslemler.Click += new System.EventHandler(this.btnVadeliIslemler_Click);
            // 
            // btnBorcluCariler
            // 
            this.btnBorcluCariler.BackColor = System.Drawing.Color.SlateGray;
            this.btnBorcluCariler.FlatAppearance.BorderSize = 0;
            this.btnBorcluCariler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorcluCariler.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBorcluCariler.ForeColor = System.Drawing.Color.White;
            this.btnBorcluCariler.Location = new System.Drawing.Point(3, 105);
            this.btnBorcluCariler.Name = "btnBorcluCariler";
            this.btnBorcluCariler.Size = new System.Drawing.Size(192, 28);
            this.btnBorcluCariler.TabIndex = 76;
            this.btnBorcluCariler.Text = "Borçlu Cariler";
            this.btnBorcluCariler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorcluCariler.UseVisualStyleBackColor = false;
            this.btnBorcluCariler.Click += new System.EventHandler(this.btnBorcluCariler_Click);
            // 
            // btnAlacakliCariler
            // 
            this.btnAlacakliCariler.BackColor = System.Drawing.Color.SlateGray;
            this.btnAlacakliCariler.FlatAppearance.BorderSize = 0;
            this.btnAlacakliCariler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlacakliCariler.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAlacakliCariler.ForeColor = System.Drawing.Color.White;
            this.btnAlacakliCariler.Location = new System.Drawing.Point(3, 139);
            this.btnAlacakliCariler.Name = "btnAlacakliCariler";
            this.btnAlacakliCariler.Size = new System.Drawing.Size(192, 28);
            this.btnAlacakliCariler.TabIndex = 77;
            this.btnAlacakliCariler.Text = "Alacaklı Cariler";
            this.btnAlacakliCariler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlacakliCariler.UseVisualStyleBackColor = false;
            this.btnAlacakliCariler.Click += new System.EventHandler(this.btnAlacakliCariler_Click);
            // 
            // flpIcerik
            //           
            this.flpIcerik.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flpIcerik.AutoScroll = true;
            this.flpIcerik.BackColor = System.Drawing.SystemColors.Control;
            this.flpIcerik.Controls.Add(this.gbGenelDurum);
            this.flpIcerik.Controls.Add(this.groupBoxBLS1);
            this.flpIcerik.Controls.Add(this.gbBorcluCariler);
            this.flpIcerik.Controls.Add(this.gbAlacakliCariler);
            this.flpIcerik.Controls.Add(this.gbVadeliIslemler);
            this.flpIcerik.Location = new System.Drawing.Point(214, 159);
            this.flpIcerik.MaximumSize = new System.Drawing.Size(1110, 413);
            this.flpIcerik.Name = "flpIcerik";
            this.flpIcerik.Size = new System.Drawing.Size(692, 292);
            this.flpIcerik.TabIndex = 96;
            this.flpIcerik.SizeChanged += new System.EventHandler(this.flpIcerik_SizeChanged);
            // 
            // gbGenelDurum
            // 
            this.gbGenelDurum.BackColor = System.Drawing.Color.White;
            this.gbGenelDurum.Controls.Add(this.pcbUpdate);
            this.gbGenelDurum.Controls.Add(this.tableLayoutPanel1);
            this.gbGenelDurum.Location = new System.Drawing.Point(3, 3);
            this.gbGenelDurum.Name = "gbGenelDurum";
            this.gbGenelDurum.Radious = 1;
            this.gbGenelDurum.Size = new System.Drawing.Size(776, 285);
            this.gbGenelDurum.TabIndex = 95;
            this.gbGenelDurum.TabStop = false;
            this.gbGenelDurum.Tag = "gbAnaFormgbVadeTaksitGoster";
            this.gbGenelDurum.Text = "Genel Durum ";
            this.gbGenelDurum.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbGenelDurum.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGenelDurum.TitleForeColor = System.Drawing.Color.White;
            this.gbGenelDurum.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // pcbUpdate
            // 
            this.pcbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pcbUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pcbUpdate.Image")));
            this.pcbUpdate.Location = new System.Drawing.Point(753, 3);
            this.pcbUpdate.Name = "pcbUpdate";
            this.pcbUpdate.Size = new System.Drawing.Size(20, 19);
            this.pcbUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbUpdate.TabIndex = 1;
            this.pcbUpdate.TabStop = false;
            this.pcbUpdate.Click += new System.EventHandler(this.pcbUpdate_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.gbGunlukBirseyGrafik, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbGunlukAlisGrafik, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbGunlukSatisGrafik, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(774, 258);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbGunlukBirseyGrafik
            // 
            this.gbGunlukBirseyGrafik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGunlukBirseyGrafik.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.gbGunlukBirseyGrafik.Controls.Add(this.label3);
            this.gbGunlukBirseyGrafik.Controls.Add(this.HaftalikKasaGirisCikisGrafik);
            this.gbGunlukBirseyGrafik.Location = new System.Drawing.Point(3, 3);
            this.gbGunlukBirseyGrafik.Name = "gbGunlukBirseyGrafik";
            this.gbGunlukBirseyGrafik.Radious = 1;
            this.gbGunlukBirseyGrafik.Size = new System.Drawing.Size(252, 252);
            this.gbGunlukBirseyGrafik.TabIndex = 95;
            this.gbGunlukBirseyGrafik.TabStop = false;
            this.gbGunlukBirseyGrafik.Tag = "gbAnaFormgbGunlukBirseyGrafik";
            this.gbGunlukBirseyGrafik.TitleBackColor = System.Drawing.Color.Transparent;
            this.gbGunlukBirseyGrafik.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGunlukBirseyGrafik.TitleForeColor = System.Drawing.Color.White;
            this.gbGunlukBirseyGrafik.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(84, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 19);
            this.label3.TabIndex = 49;
            this.label3.Tag = "lblAnaFormlblSiteyeYönlen";
            this.label3.Text = "Kasa İşlemler";
            // 
            // HaftalikKasaGirisCikisGrafik
            // 
            this.HaftalikKasaGirisCikisGrafik.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.HaftalikKasaGirisCikisGrafik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HaftalikKasaGirisCikisGrafik.ForeColor = System.Drawing.Color.White;
            this.HaftalikKasaGirisCikisGrafik.Location = new System.Drawing.Point(3, 16);
            this.HaftalikKasaGirisCikisGrafik.Name = "HaftalikKasaGirisCikisGrafik";
            this.HaftalikKasaGirisCikisGrafik.Size = new System.Drawing.Size(246, 233);
            this.HaftalikKasaGirisCikisGrafik.TabIndex = 1;
            // 
            // gbGunlukAlisGrafik
            // 
            this.gbGunlukAlisGrafik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGunlukAlisGrafik.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.gbGunlukAlisGrafik.Controls.Add(this.label6);
            this.gbGunlukAlisGrafik.Controls.Add(this.GunlukGirisCikisGrafik);
            this.gbGunlukAlisGrafik.Location = new System.Drawing.Point(261, 3);
            this.gbGunlukAlisGrafik.Name = "gbGunlukAlisGrafik";
            this.gbGunlukAlisGrafik.Radious = 1;
            this.gbGunlukAlisGrafik.Size = new System.Drawing.Size(252, 252);
            this.gbGunlukAlisGrafik.TabIndex = 93;
            this.gbGunlukAlisGrafik.TabStop = false;
            this.gbGunlukAlisGrafik.Tag = "gbAnaFormgbGunlukAlisGrafik";
            this.gbGunlukAlisGrafik.TitleBackColor = System.Drawing.Color.Transparent;
            this.gbGunlukAlisGrafik.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGunlukAlisGrafik.TitleForeColor = System.Drawing.Color.White;
            this.gbGunlukAlisGrafik.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(62, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 19);
            this.label6.TabIndex = 50;
            this.label6.Tag = "lblAnaFormlblSiteyeYönlen";
            this.label6.Text = "Günlük İşlemler";
            // 
            // GunlukGirisCikisGrafik
            // 
            this.GunlukGirisCikisGrafik.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.GunlukGirisCikisGrafik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GunlukGirisCikisGrafik.ForeColor = System.Drawing.Color.White;
            this.GunlukGirisCikisGrafik.Location = new System.Drawing.Point(3, 16);
            this.GunlukGirisCikisGrafik.Name = "GunlukGirisCikisGrafik";
            this.GunlukGirisCikisGrafik.Size = new System.Drawing.Size(246, 233);
            this.GunlukGirisCikisGrafik.TabIndex = 0;
            // 
            // gbGunlukSatisGrafik
            // 
            this.gbGunlukSatisGrafik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGunlukSatisGrafik.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.gbGunlukSatisGrafik.Controls.Add(this.label7);
            this.gbGunlukSatisGrafik.Controls.Add(this.pieChart1);
            this.gbGunlukSatisGrafik.Location = new System.Drawing.Point(519, 3);
            this.gbGunlukSatisGrafik.Name = "gbGunlukSatisGrafik";
            this.gbGunlukSatisGrafik.Radious = 1;
            this.gbGunlukSatisGrafik.Size = new System.Drawing.Size(252, 252);
            this.gbGunlukSatisGrafik.TabIndex = 92;
            this.gbGunlukSatisGrafik.TabStop = false;
            this.gbGunlukSatisGrafik.Tag = "gbAnaFormgbGunlukSatisGrafik";
            this.gbGunlukSatisGrafik.TitleBackColor = System.Drawing.Color.Transparent;
            this.gbGunlukSatisGrafik.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGunlukSatisGrafik.TitleForeColor = System.Drawing.Color.White;
            this.gbGunlukSatisGrafik.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(75, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 19);
            this.label7.TabIndex = 51;
            this.label7.Tag = "lblAnaFormlblSiteyeYönlen";
            this.label7.Text = "Günlük Satış";
            // 
            // pieChart1
            // 
            this.pieChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pieChart1.Location = new System.Drawing.Point(3, 16);
            this.pieChart1.Name = "pieChart1";
            this.pieChart1.Size = new System.Drawing.Size(246, 233);
            this.pieChart1.TabIndex = 0;
            this.pieChart1.Text = "pieChart1";
            // 
            // groupBoxBLS1
            // 
            this.groupBoxBLS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBLS1.BackColor = System.Drawing.Color.White;
            this.groupBoxBLS1.Controls.Add(this.gbSubelerdeBakiyeSorgula);
            this.groupBoxBLS1.Controls.Add(this.groupBoxBLS4);
            this.groupBoxBLS1.Controls.Add(this.groupBox1);
            this.groupBoxBLS1.Location = new System.Drawing.Point(3, 294);
            this.groupBoxBLS1.Name = "groupBoxBLS1";
            this.groupBoxBLS1.Radious = 1;
            this.groupBoxBLS1.Size = new System.Drawing.Size(776, 291);
            this.groupBoxBLS1.TabIndex = 94;
            this.groupBoxBLS1.TabStop = false;
            this.groupBoxBLS1.Tag = "gbAnaFormgbVadeTaksitGoster";
            this.groupBoxBLS1.Text = "Genel Bilgiler";
            this.groupBoxBLS1.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.groupBoxBLS1.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxBLS1.TitleForeColor = System.Drawing.Color.White;
            this.groupBoxBLS1.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // gbSubelerdeBakiyeSorgula
            // 
            this.gbSubelerdeBakiyeSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSubelerdeBakiyeSorgula.BackColor = System.Drawing.Color.White;
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.dgvSubeBakiyeSorgula);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.txtSubeBakiyeSorgula);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.label4);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.label5);
            this.gbSubelerdeBakiyeSorgula.Location = new System.Drawing.Point(0, 178);
            this.gbSubelerdeBakiyeSorgula.Name = "gbSubelerdeBakiyeSorgula";
            this.gbSubelerdeBakiyeSorgula.Radious = 1;
            this.gbSubelerdeBakiyeSorgula.Size = new System.Drawing.Size(776, 209);
            this.gbSubelerdeBakiyeSorgula.TabIndex = 91;
            this.gbSubelerdeBakiyeSorgula.TabStop = false;
            this.gbSubelerdeBakiyeSorgula.Tag = "gbAnaFormgbVadeTaksitGoster";
            this.gbSubelerdeBakiyeSorgula.Text = "Şubelerde Bakiye Sorgulama";
            this.gbSubelerdeBakiyeSorgula.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.gbSubelerdeBakiyeSorgula.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbSubelerdeBakiyeSorgula.TitleForeColor = System.Drawing.Color.White;
            this.gbSubelerdeBakiyeSorgula.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // dgvSubeBakiyeSorgula
            // 
            this.dgvSubeBakiyeSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSubeBakiyeSorgula.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubeBakiyeSorgula.BackgroundColor = System.Drawing.Color.MintCream;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubeBakiyeSorgula.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubeBakiyeSorgula.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubeBakiyeSorgula.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSubeBakiyeSorgula.Location = new System.Drawing.Point(2, 47);
            this.dgvSubeBakiyeSorgula.Name = "dgvSubeBakiyeSorgula";
            this.dgvSubeBakiyeSorgula.Size = new System.Drawing.Size(772, 65);
            this.dgvSubeBakiyeSorgula.TabIndex = 18;
            // 
            // txtSubeBakiyeSorgula
            // 
            this.txtSubeBakiyeSorgula.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubeBakiyeSorgula.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSubeBakiyeSorgula.Location = new System.Drawing.Point(87, 26);
            this.txtSubeBakiyeSorgula.Multiline = true;
            this.txtSubeBakiyeSorgula.Name = "txtSubeBakiyeSorgula";
            this.txtSubeBakiyeSorgula.Size = new System.Drawing.Size(172, 20);
            this.txtSubeBakiyeSorgula.TabIndex = 17;
            this.txtSubeBakiyeSorgula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubeBakiyeSorgula_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(7, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 17);
            this.label4.TabIndex = 15;
            this.label4.Tag = "lblAnaFormlabel17";
            this.label4.Text = "Barkod No:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(265, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 17);
            this.label5.TabIndex = 16;
            this.label5.Tag = "lblAnaFormlabel16";
            this.label5.Text = "Enter Tuşuna basın";
            // 
            // groupBoxBLS4
            // 
            this.groupBoxBLS4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBLS4.BackColor = System.Drawing.Color.FromArgb(232, 234, 246);
            this.groupBoxBLS4.Controls.Add(this.btnSorgula);
            this.groupBoxBLS4.Controls.Add(this.txtHizliFiyatSorgula);
            this.groupBoxBLS4.Controls.Add(this.label29);
            this.groupBoxBLS4.Controls.Add(this.label30);
            this.groupBoxBLS4.Controls.Add(this.label40);
            this.groupBoxBLS4.Controls.Add(this.label41);
            this.groupBoxBLS4.Controls.Add(this.label42);
            this.groupBoxBLS4.Controls.Add(this.label43);
            this.groupBoxBLS4.Controls.Add(this.label44);
            this.groupBoxBLS4.Controls.Add(this.label45);
            this.groupBoxBLS4.Controls.Add(this.label46);
            this.groupBoxBLS4.Location = new System.Drawing.Point(2, 27);
            this.groupBoxBLS4.Name = "groupBoxBLS4";
            this.groupBoxBLS4.Radious = 1;
            this.groupBoxBLS4.Size = new System.Drawing.Size(454, 150);
            this.groupBoxBLS4.TabIndex = 89;
            this.groupBoxBLS4.TabStop = false;
            this.groupBoxBLS4.Tag = "gbAnaFormgbHizliFiyatSorgula";
            this.groupBoxBLS4.Text = "Hızlı Fiyat Sorgulama";
            this.groupBoxBLS4.TitleBackColor = System.Drawing.Color.FromArgb(102, 112, 128);
            this.groupBoxBLS4.TitleFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxBLS4.TitleForeColor = System.Drawing.Color.White;
            this.groupBoxBLS4.TitleHatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent05;
            // 
            // btnSorgula
            // 
            this.btnSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSorgula.BackColor = System.Drawing.Color.FromArgb(76, 127, 176);
            this.btnSorgula.FlatAppearance.BorderSize = 0;
            this.btnSorgula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSorgula.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSorgula.ForeColor = System.Drawing.Color.White;
            this.btnSorgula.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSorgula.Location = new System.Drawing.Point(359, 26);
            this.btnSorgula.Margin = new System.Windows.Forms.Padding(5);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(80, 25);
            this.btnSorgula.TabIndex = 42;
            this.btnSorgula.Tag = "";
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSorgula.UseVisualStyleBackColor = false;
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // txtHizliFiyatSorgula
            // 
            this.txtHizliFiyatSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHizliFiyatSorgula.BackColor = System.Drawing.SystemColors.Info;
            this.txtHizliFiyatSorgula.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtHizliFiyatSorgula.Location = new System.Drawing.Point(114, 27);
            this.txtHizliFiyatSorgula.Name = "txtHizliFiyatSorgula";
            this.txtHizliFiyatSorgula.Size = new System.Drawing.Size(227, 23);
            this.txtHizliFiyatSorgula.TabIndex = 11;
            this.txtHizliFiyatSorgula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHizliFiyatSorgula_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new System.Drawing.Point(118, 123);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(12, 17);
            this.label29.TabIndex = 10;
            this.label29.Text = " ";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label30.Location = new System.Drawing.Point(118, 101);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(12, 17);
            this.label30.TabIndex = 9;
            this.label30.Text = " ";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label40.Location = new System.Drawing.Point(6, 30);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 16);
            this.label40.TabIndex = 1;
            this.label40.Tag = "lblAnaFormlabel1";
            this.label40.Text = "Barkod No";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label41.Location = new System.Drawing.Point(118, 79);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(12, 17);
            this.label41.TabIndex = 8;
            this.label41.Text = " ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label42.Location = new System.Drawing.Point(118, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(12, 17);
            this.label42.TabIndex = 7;
            this.label42.Text = " ";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label43.Location = new System.Drawing.Point(6, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 16);
            this.label43.TabIndex = 3;
            this.label43.Tag = "lblAnaFormlabel3";
            this.label43.Text = "Grup";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label44.Location = new System.Drawing.Point(6, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 16);
            this.label44.TabIndex = 4;
            this.label44.Tag = "lblAnaFormlabel4";
            this.label44.Text = "Ürün Kodu";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label45.Location = new System.Drawing.Point(6, 123);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(75, 16);
            this.label45.TabIndex = 6;
            this.label45.Tag = "lblAnaFormlabel6";
            this.label45.Text = "Satış Fiyatı";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label46.Location = new System.Drawing.Point(6, 101);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(63, 16);
        }
    }
}
