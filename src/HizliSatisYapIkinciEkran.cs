/*
 * Borderless customer-facing window. The product grid fills the area above a bottom panel showing
 * the TL total, the USD and EUR totals, the amount given and the change. The caller sets gelenVeri
 * and the string fields, then calls Doldur; the strings are shown as given, with no formatting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>İkinci ekrandaki müşteri ekranı: sepet satırları, toplamlar, verilen para ve para üstü.</summary>
    public class HizliSatisYapIkinciEkran : Form
    {
        public DataTable gelenVeri;
        public string GenelToplamDolar, GenelToplamEuro, GenelToplamTL, ParaUstu, VerilenTutar;
        private DataGridView dgvUrunler;
        private Panel pnlToplam;
        private Label lblGenelToplam;
        private Label lblDoviz;
        private Label lblVerilen;
        private Label lblParaUstu;
        public TextBox txtVerilenTutar;
        public TextBox txtParaUstu;

        public HizliSatisYapIkinciEkran()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvUrunler = new System.Windows.Forms.DataGridView();
            this.pnlToplam = new System.Windows.Forms.Panel();
            this.lblGenelToplam = new System.Windows.Forms.Label();
            this.lblDoviz = new System.Windows.Forms.Label();
            this.lblVerilen = new System.Windows.Forms.Label();
            this.lblParaUstu = new System.Windows.Forms.Label();
            this.txtVerilenTutar = new System.Windows.Forms.TextBox();
            this.txtParaUstu = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrunler)).BeginInit();
            this.pnlToplam.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUrunler
            // 
            this.dgvUrunler.AllowUserToAddRows = false;
            this.dgvUrunler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUrunler.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.dgvUrunler.Name = "dgvUrunler";
            this.dgvUrunler.ReadOnly = true;
            this.dgvUrunler.RowHeadersVisible = false;
            // 
            // pnlToplam
            // 
            this.pnlToplam.Controls.Add(this.lblGenelToplam);
            this.pnlToplam.Controls.Add(this.lblDoviz);
            this.pnlToplam.Controls.Add(this.lblVerilen);
            this.pnlToplam.Controls.Add(this.txtVerilenTutar);
            this.pnlToplam.Controls.Add(this.lblParaUstu);
            this.pnlToplam.Controls.Add(this.txtParaUstu);
            this.pnlToplam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlToplam.Name = "pnlToplam";
            this.pnlToplam.Size = new System.Drawing.Size(800, 110);
            // 
            // lblGenelToplam
            // 
            this.lblGenelToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lblGenelToplam.Location = new System.Drawing.Point(10, 8);
            this.lblGenelToplam.Name = "lblGenelToplam";
            this.lblGenelToplam.Size = new System.Drawing.Size(420, 44);
            this.lblGenelToplam.Text = "Toplam : 0,00 TL";
            // 
            // lblDoviz
            // 
            this.lblDoviz.Location = new System.Drawing.Point(12, 60);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.Size = new System.Drawing.Size(420, 20);
            // 
            // lblVerilen
            // 
            this.lblVerilen.AutoSize = true;
            this.lblVerilen.Location = new System.Drawing.Point(450, 20);
            this.lblVerilen.Name = "lblVerilen";
            this.lblVerilen.Text = "Verilen :";
            // 
            // txtVerilenTutar
            // 
            this.txtVerilenTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.txtVerilenTutar.Location = new System.Drawing.Point(540, 14);
            this.txtVerilenTutar.Name = "txtVerilenTutar";
            this.txtVerilenTutar.ReadOnly = true;
            this.txtVerilenTutar.Size = new System.Drawing.Size(200, 29);
            // 
            // lblParaUstu
            // 
            this.lblParaUstu.AutoSize = true;
            this.lblParaUstu.Location = new System.Drawing.Point(450, 60);
            this.lblParaUstu.Name = "lblParaUstu";
            this.lblParaUstu.Text = "Para Üstü :";
            // 
            // txtParaUstu
            // 
            this.txtParaUstu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.txtParaUstu.Location = new System.Drawing.Point(540, 54);
            this.txtParaUstu.Name = "txtParaUstu";
            this.txtParaUstu.ReadOnly = true;
            this.txtParaUstu.Size = new System.Drawing.Size(200, 29);
            // 
            // HizliSatisYapIkinciEkran
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvUrunler);
            this.Controls.Add(this.pnlToplam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HizliSatisYapIkinciEkran";
            this.ShowInTaskbar = false;
            this.Text = "Müşteri Ekranı";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrunler)).EndInit();
            this.pnlToplam.ResumeLayout(false);
            this.pnlToplam.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Gelen sepeti ve tutarları ekrana yazar.</summary>
        public void Doldur()
        {
            // Values are copied only when this runs. Later changes to the public fields do not
            // reach the screen until Doldur is called again.
            dgvUrunler.DataSource = gelenVeri;
            lblGenelToplam.Text = "Toplam : " + GenelToplamTL + " TL";
            lblDoviz.Text = GenelToplamDolar + " USD   " + GenelToplamEuro + " EUR";
            txtVerilenTutar.Text = VerilenTutar;
            txtParaUstu.Text = ParaUstu;
        }
    }
}
