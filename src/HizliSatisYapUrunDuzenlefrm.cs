/*
 * Edits one basket line in a dialog whose controls are built in code as label and input rows
 * stacked 28 pixels apart. The caller fills the public boxes, combos and birimgelensatis before
 * showing it. Load then adds the branch's units and switches on recalculation. Any change to
 * price, KDV state, KDV rate, quantity or the discount boxes reruns Hesapla, which rewrites the
 * totals and the per-unit discount amounts that the caller reads after OK.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Sepet satırını düzenler: ad, birim fiyat (KDV durumuna göre), miktar, KDV, üç zincir iskonto, birim, fiyat listesi ve lot.
    /// Tutarlar her değişiklikte yeniden hesaplanır; OK'de çağıran alanları satıra yazar.
    /// </summary>
    public class HizliSatisYapUrunDuzenlefrm : Form
    {
        public double alisFiyat;
        /// <summary>
        /// birimgelensatis is copied into cbBirim after its items load. iskontoYuzdeP is rewritten
        /// by Hesapla as the first discount percent in text form.
        /// </summary>
        public string birimgelensatis = "", iskontoYuzdeP = "0";
        /// <summary>Birim başına iskonto tutarları (1., 2. ve 3. iskonto).</summary>
        public double iskTutarP1, iskTutarP2, iskTutarP3;

        public ComboBox cbFiyatlar, cbLot, cbIskontoHangiToplamdan, cbKdvDurumu, cbBirim;
        public Label lblcbFiyatlar, lbllot;
        public TextBox txtUrunAdi, txtBirimFiyati, txtGenelToplam, txtKdv, txtMiktar, txtToplam, txtIskontoYuzde, txtIskontoYuzde2, txtIskontoYuzde3;
        private Button btnTamam, btnIptal;
        /// <summary>
        /// Stays true until Load ends, so text the caller sets before ShowDialog neither
        /// recalculates nor lets the price list overwrite the unit price.
        /// </summary>
        bool yukleniyor = true;

        public HizliSatisYapUrunDuzenlefrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            this.txtUrunAdi = Kutu("txtUrunAdi", "Ürün Adı", ref y, 300);
            this.lblcbFiyatlar = new Label();
            this.cbFiyatlar = Secim("cbFiyatlar", this.lblcbFiyatlar, "Fiyat Listesi", ref y);
            this.cbFiyatlar.SelectedIndexChanged += new System.EventHandler(this.cbFiyatlar_SelectedIndexChanged);
            this.txtBirimFiyati = Kutu("txtBirimFiyati", "Birim Fiyatı", ref y, 120);
            this.cbKdvDurumu = Secim("cbKdvDurumu", new Label(), "KDV Durumu", ref y);
            this.cbKdvDurumu.Items.AddRange(new object[] { "Kdv Dahil", "Kdv Haric" });
            this.txtKdv = Kutu("txtKdv", "KDV %", ref y, 60);
            this.txtMiktar = Kutu("txtMiktar", "Miktar", ref y, 80);
            this.cbBirim = Secim("cbBirim", new Label(), "Birim", ref y);
            this.cbIskontoHangiToplamdan = Secim("cbIskontoHangiToplamdan", new Label(), "İskonto Tabanı", ref y);
            this.cbIskontoHangiToplamdan.Items.AddRange(new object[] { "Genel Toplamdan", "Toplamdan", "Ara Toplamdan", "Birim Fiyattan" });
            this.txtIskontoYuzde = Kutu("txtIskontoYuzde", "İskonto 1 %", ref y, 60);
            this.txtIskontoYuzde2 = Kutu("txtIskontoYuzde2", "İskonto 2 %", ref y, 60);
            this.txtIskontoYuzde3 = Kutu("txtIskontoYuzde3", "İskonto 3 %", ref y, 60);
            this.lbllot = new Label();
            this.cbLot = Secim("cbLot", this.lbllot, "Lot", ref y);
            this.txtToplam = Kutu("txtToplam", "Toplam", ref y, 120);
            this.txtToplam.ReadOnly = true;
            this.txtGenelToplam = Kutu("txtGenelToplam", "Genel Toplam", ref y, 120);
            this.txtGenelToplam.ReadOnly = true;
            foreach (Control hesap in new Control[] { txtBirimFiyati, cbKdvDurumu, txtKdv, txtMiktar, cbIskontoHangiToplamdan, txtIskontoYuzde, txtIskontoYuzde2, txtIskontoYuzde3 })
                hesap.TextChanged += new System.EventHandler(this.Hesapla);
            // 
            // btnTamam
            // 
            this.btnTamam = new Button();
            this.btnTamam.Location = new System.Drawing.Point(250, y + 6);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 30);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.UseVisualStyleBackColor = true;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal = new Button();
            this.btnIptal.DialogResult = DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(336, y + 6);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(80, 30);
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = true;
            // 
            // HizliSatisYapUrunDuzenlefrm
            // 
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(430, y + 48);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HizliSatisYapUrunDuzenlefrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ürün Düzenle";
            this.Load += new System.EventHandler(this.HizliSatisYapUrunDuzenlefrm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The label sits at x=12 and the box at x=120 on row y. The ref y then moves down 28, so
        /// with y=12 the next row starts at 40.
        /// </summary>
        TextBox Kutu(string ad, string baslik, ref int y, int genislik)
        {
            var lbl = new Label { AutoSize = true, Location = new System.Drawing.Point(12, y + 3), Name = "lbl" + ad, Text = baslik + " :" };
            var kutu = new TextBox { Location = new System.Drawing.Point(120, y), Name = ad, Size = new System.Drawing.Size(genislik, 22) };
            Controls.Add(lbl);
            Controls.Add(kutu);
            y += 28;
            return kutu;
        }

        /// <summary>
        /// The label is passed in so lblcbFiyatlar and lbllot stay reachable as fields. Only
        /// cbBirim is editable, so a unit not in the list can still be typed.
        /// </summary>
        ComboBox Secim(string ad, Label lbl, string baslik, ref int y)
        {
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(12, y + 3);
            lbl.Name = "lbl" + ad;
            lbl.Text = baslik + " :";
            var kutu = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, y), Name = ad, Size = new System.Drawing.Size(180, 24) };
            if (ad == "cbBirim")
                kutu.DropDownStyle = ComboBoxStyle.DropDown;
            Controls.Add(lbl);
            Controls.Add(kutu);
            y += 28;
            return kutu;
        }

        private void HizliSatisYapUrunDuzenlefrm_Load(object sender, EventArgs e)
        {
            foreach (System.Data.DataRow birim in VeriServisleri.gosterTablo("select birim from stok_birim where subeAdi = ?subeAdi?", new { subeAdi = VeriServisleri.kullanici_subeAdi }).Rows)
                cbBirim.Items.Add(birim["birim"].ToString());
            // Set after the items are added so the text can match a listed unit.
            cbBirim.Text = birimgelensatis;
            yukleniyor = false;
            // Events fired while yukleniyor was true did nothing, so one explicit pass fills the
            // totals.
            Hesapla(sender, e);
        }

        private void cbFiyatlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ComboboxItem entries carry a Fiyat. Writing the price into txtBirimFiyati fires
            // its TextChanged and so recalculates.
            if (!yukleniyor && cbFiyatlar.SelectedItem is VeriServisleri.ComboboxItem fiyat)
                txtBirimFiyati.Text = fiyat.Fiyat.ToString("N");
        }

        double Sayi(TextBox kutu)
        {
            return Convert.ToDouble(EnumCeviri.TryToDecimal(kutu.Text));
        }

        /// <summary>Birim fiyattan (KDV dahilse KDV ayrılır) zincir iskontoyla toplam ve genel toplamı hesaplar.</summary>
        private void Hesapla(object sender, EventArgs e)
        {
            if (yukleniyor)
                return;
            double kdv = Sayi(txtKdv), miktar = Sayi(txtMiktar);
            double net = Sayi(txtBirimFiyati);
            // A KDV-inclusive price is reduced to net first: 118 with KDV 18 gives 118 / 1.18 =
            // 100.
            if (cbKdvDurumu.Text == "Kdv Dahil")
                net = net / (1 + kdv / 100d);
            // Discounts are chained, each on what the one before left: on net 100 with 10% and 5%,
            // P1 = 10, P2 = 90 × 5% = 4.5, and P3 applies to 85.5.
            iskTutarP1 = net * Sayi(txtIskontoYuzde) / 100d;
            iskTutarP2 = (net - iskTutarP1) * Sayi(txtIskontoYuzde2) / 100d;
            iskTutarP3 = (net - iskTutarP1 - iskTutarP2) * Sayi(txtIskontoYuzde3) / 100d;
            iskontoYuzdeP = Sayi(txtIskontoYuzde).ToString();
            // With net 100, discounts 10 and 4.5 and quantity 2, toplam = 85.5 × 2 = 171. The
            // general total with KDV 18 is 171 × 1.18 = 201.78.
            double toplam = (net - iskTutarP1 - iskTutarP2 - iskTutarP3) * miktar;
            txtToplam.Text = toplam.ToString("N");
            txtGenelToplam.Text = (toplam * (1 + kdv / 100d)).ToString("N");
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // Zero or negative quantity blocks OK, so the caller never receives such a line.
            if (Sayi(txtMiktar) <= 0)
            {
                MessageBox.Show("Geçerli bir miktar giriniz.", "Miktar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
