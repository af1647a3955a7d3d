using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class SatisYapUrunEklefrm
    {
        private void txtKdv_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (txtKdv.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }


        private void txtBirimFiyati_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtBirimFiyati.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtMiktar_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtMiktar.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtIskontoYuzde.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoTL_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtIskontoTL.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde_Leave(Object sender, EventArgs e)
        {
            if (txtIskontoYuzde.Text == "")
            {
                txtIskontoYuzde.Text = "0";
            }
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch 
            { }
        }

        private void txtIskontoTL_Leave(Object sender, EventArgs e) {
            if (txtIskontoTL.Text == "")
            {
                txtIskontoTL.Text = "0";
            }
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch 
            { }
        }

        private void SatisYapUrunEklefrm_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnStokBul.PerformClick();
                    break;
                case Keys.F4:
                    btnKaydet.PerformClick();
                    break;
                default:
                    break;
            }
        }

        private void rbIskontoYuzde_CheckedChanged(Object sender, EventArgs e)
        {
            if (rbIskontoYuzde.Checked == true)
            {
                txtIskontoTL.Enabled = false;
            }
            else
            {
                txtIskontoTL.Enabled = true;
            }
        }

        private void rbIskontoTL_CheckedChanged(Object sender, EventArgs e)
        {
            if (rbIskontoTL.Checked == true)
            {
                txtIskontoYuzde.Enabled = false;
            }
            else
            {
                txtIskontoYuzde.Enabled = true;
            }
        }

        private void txtBirimFiyati_Leave(Object sender, EventArgs e)
        {
            if (txtBirimFiyati.Text != "")
            {
                double b;
                if (double.TryParse(txtBirimFiyati.Text, out b))
                    txtBirimFiyati.Text = b.ToString("N");
                else
                    txtBirimFiyati.Text = "0";
            }
            else
            {
                txtBirimFiyati.Text = "0";
            }
            
           
        }

        private void cbOtvDurumu_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
            {
                hesapla(rbIskontoYuzde.Checked);
            }
        }

        private void txtOtv_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (txtOtv.Text.Contains(",")) {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))) {
                    e.Handled = true;
                }
            }
            else {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back)) {
                    e.Handled = true;
                }
            }
        }

        private void txtOtv_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch 
            { }
        }

        private void cbTevkifatTuru_SelectedIndexChanged(Object sender, EventArgs e)
        {
            SatisYapfrm.satisStok_TevkifatOrani = Convert.ToDouble(((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString());
            txtTevkifatUrunOran.Text = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString();
        }

        private void txtMaliyet_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (txtMaliyet.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtMaliyet_Leave(Object sender, EventArgs e) {
            if (txtMaliyet.Text != "") {
            }
            else {
            }
        }

        private void txtTevkifatUrunOran_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch 
            { }
        }

        private void cbIskontoHangiToplamdan_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }

                if (cbIskontoHangiToplamdan.SelectedIndex == 0 || cbIskontoHangiToplamdan.SelectedIndex == 1) {
                    txtIskontoYuzde.Size = new System.Drawing.Size(122, 23);
                    txtIskontoYuzde2.Enabled = false;
                    txtIskontoYuzde3.Enabled = false;
                    txtIskontoYuzde2.Text = "0";
                    txtIskontoYuzde3.Text = "0";
                }
                else if ((cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3) && cbKdvDurumu.SelectedIndex == 1) {
                    txtIskontoYuzde.Size = new System.Drawing.Size(40, 22);
                    txtIskontoYuzde2.Enabled = true;
                    txtIskontoYuzde3.Enabled = true;
                    
                }
            }
            catch
            { }
        }

        private void cbFiyatlar_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            txtBirimFiyati.Text = ((VeriServisleri.ComboboxItem)cbFiyatlar.SelectedItem).Fiyat.ToString();
        }

        private void cbLot_SelectionChangeCommitted(Object sender, EventArgs e) {
            SatisYapfrm.satisStok_lot_id = Convert.ToInt32(((VeriServisleri.ComboboxItem2)cbLot.SelectedItem).LotId);
        }

        private void txtIskontoYuzde2_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (txtIskontoYuzde2.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde2_Leave(Object sender, System.EventArgs e)
        {
            if (txtIskontoYuzde2.Text == "") {
                txtIskontoYuzde2.Text = "0";
            }
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoYuzde2.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch 
            { }
        }

        private void txtIskontoYuzde3_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtIskontoYuzde3.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde3_Leave(Object sender, EventArgs e)
        {
            if (txtIskontoYuzde3.Text == "") {
                txtIskontoYuzde3.Text = "0";
            }
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoYuzde3.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        private void txtKapAdedi_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtKapAdedi.Text.Contains(","))
            {
                if ((!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void rdbOiv_CheckedChanged(Object sender, EventArgs e) {
            if (rdbOiv.Checked) {
                pnlOiv.BringToFront();
                cbOtvTuru.Enabled = false;
                cbOivTuru.Enabled = true;
                txtOtv.Text = "0";
                if (cbOtvTuru.Items.Count > 0)
                    cbOtvTuru.SelectedIndex=0;
            }
        }

        private void rdbOtv_CheckedChanged(Object sender, EventArgs e) {
            if (rdbOtv.Checked) {
                pnlOtv.BringToFront();
                cbOtvTuru.Enabled = true;
                cbOivTuru.Enabled = false;
                txtOiv.Text = "0";
                if (cbOivTuru.Items.Count > 0)
                    cbOivTuru.SelectedIndex = 0;
            }
        }

        private void cbOivDurumu_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOiv.Text != "")
            {
                hesapla(rbIskontoYuzde.Checked);
            }
        }

        private void txtOiv_TextChanged(Object sender, EventArgs e) {
            try {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOiv.Text != "") {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }
        
        private void txtIskontoYuzde_TextChanged(Object sender, EventArgs e)
        {

        }

        private void txtGtipNo_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '.';
        }

        private void txtMaliyet_TextChanged(object sender, EventArgs e) {

        }

        private void label18_Click(object sender, EventArgs e) {

        }

        private void txtBoy_TextChanged(object sender, EventArgs e) {
            try
            {
                txtM2.Text = (EnumCeviri.ToDouble(txtBoy.Text) * EnumCeviri.ToDouble(txtEn.Text)/10000).ToString();
                txtTopM2.Text = (EnumCeviri.ToDouble(txtM2.Text) * EnumCeviri.ToDouble(txtMiktar.Text)).ToString();
            }
            catch (Exception)
            {

            }
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnStokBul = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.cbBirim = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBirimFiyati = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKdv = new System.Windows.Forms.TextBox();
            this.cbKdvDurumu = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbIskontoYuzde = new System.Windows.Forms.RadioButton();
            this.rbIskontoTL = new System.Windows.Forms.RadioButton();
            this.txtIskontoYuzde = new System.Windows.Forms.TextBox();
            this.txtIskontoYuzde2 = new System.Windows.Forms.TextBox();
            this.txtIskontoYuzde3 = new System.Windows.Forms.TextBox();
            this.txtIskontoTL = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbIskontoHangiToplamdan = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToplam = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGenelToplam = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMaliyet = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBaskiFiyat = new System.Windows.Forms.TextBox();
            this.lblcbFiyatlar = new System.Windows.Forms.Label();
            this.cbFiyatlar = new System.Windows.Forms.ComboBox();
            this.lbllot = new System.Windows.Forms.Label();
            this.cbLot = new System.Windows.Forms.ComboBox();
            this.lblSonFiyat = new System.Windows.Forms.Label();
            this.cbSonFiyat = new System.Windows.Forms.ComboBox();
            this.grbm2Hesapla = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtBoy = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtM2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTopM2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpVergiler = new System.Windows.Forms.TabPage();
            this.tpIhracat = new System.Windows.Forms.TabPage();
            this.tpStokKodlari = new System.Windows.Forms.TabPage();
            this.tpHalTipiEkAlanlar = new System.Windows.Forms.TabPage();
            this.pnlOtv = new System.Windows.Forms.Panel();
            this.rdbOtv = new System.Windows.Forms.RadioButton();
            this.lblOtv = new System.Windows.Forms.Label();
            this.txtOtv = new System.Windows.Forms.TextBox();
            this.lblOtvDurumu = new System.Windows.Forms.Label();
            this.cbOtvDurumu = new System.Windows.Forms.ComboBox();
            this.cbOtvTuru = new System.Windows.Forms.ComboBox();
            this.pnlOiv = new System.Windows.Forms.Panel();
            this.rdbOiv = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOiv = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbOivDurumu = new System.Windows.Forms.ComboBox();
            this.cbOivTuru = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbTevkifatTuru = new System.Windows.Forms.ComboBox();
            this.txtTevkifatUrunOran = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbKdvMuafiyetSebebi = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbTeslimSarti = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbGonderilmeSekli = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGtipNo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbKapCinsi = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtKapNumarasi = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtKapAdedi = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtGumrukTakipNo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAliciStokKodu = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSaticiStokKodu = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtOzelKod1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtOzelKod2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtOzelKod3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtOzelKod4 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtKunyeNo = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMalSahibi = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMalSahibiVknTckn = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grbm2Hesapla.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpVergiler.SuspendLayout();
            this.tpIhracat.SuspendLayout();
            this.tpStokKodlari.SuspendLayout();
            this.tpHalTipiEkAlanlar.SuspendLayout();
            this.pnlOtv.SuspendLayout();
            this.pnlOiv.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.Text = "Barkod";
            this.label1.AutoSize = true;
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(110, 10);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(200, 20);
            this.txtBarkod.Text = "";
            // 
            // btnStokBul
            // 
            this.btnStokBul.Location = new System.Drawing.Point(315, 8);
            this.btnStokBul.Name = "btnStokBul";
            this.btnStokBul.Size = new System.Drawing.Size(80, 23);
            this.btnStokBul.Text = "Stok Bul";
            this.btnStokBul.Click += new System.EventHandler(this.btnStokBul_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.Text = "Stok Kodu";
            this.label2.AutoSize = true;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(110, 35);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtStokKodu.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.Text = "Ürün Adı";
            this.label3.AutoSize = true;
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.Location = new System.Drawing.Point(110, 60);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(285, 20);
            this.txtUrunAdi.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.Text = "Miktar";
            this.label4.AutoSize = true;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(110, 85);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(90, 20);
            this.txtMiktar.Text = "";
            this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // cbBirim
            // 
            this.cbBirim.Location = new System.Drawing.Point(205, 85);
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.Size = new System.Drawing.Size(90, 21);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.Text = "Birim Fiyatı";
            this.label5.AutoSize = true;
            // 
            // txtBirimFiyati
            // 
            this.txtBirimFiyati.Location = new System.Drawing.Point(110, 110);
            this.txtBirimFiyati.Name = "txtBirimFiyati";
            this.txtBirimFiyati.Size = new System.Drawing.Size(90, 20);
            this.txtBirimFiyati.Text = "";
            this.txtBirimFiyati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBirimFiyati_KeyPress);
            this.txtBirimFiyati.Leave += new System.EventHandler(this.txtBirimFiyati_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.Text = "KDV %";
            this.label6.AutoSize = true;
            // 
            // txtKdv
            // 
            this.txtKdv.Location = new System.Drawing.Point(110, 135);
            this.txtKdv.Name = "txtKdv";
            this.txtKdv.Size = new System.Drawing.Size(50, 20);
            this.txtKdv.Text = "0";
            this.txtKdv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKdv_KeyPress);
            // 
            // cbKdvDurumu
            // 
            this.cbKdvDurumu.Location = new System.Drawing.Point(165, 135);
            this.cbKdvDurumu.Name = "cbKdvDurumu";
            this.cbKdvDurumu.Size = new System.Drawing.Size(100, 21);
            this.cbKdvDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKdvDurumu.Items.AddRange(new object[] {"Kdv Dahil", "Kdv Haric"});
            this.cbKdvDurumu.SelectedIndexChanged += new System.EventHandler(this.cbKdvDurumu_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbIskontoYuzde);
            this.groupBox1.Controls.Add(this.rbIskontoTL);
            this.groupBox1.Controls.Add(this.txtIskontoYuzde);
            this.groupBox1.Controls.Add(this.txtIskontoYuzde2);
            this.groupBox1.Controls.Add(this.txtIskontoYuzde3);
            this.groupBox1.Controls.Add(this.txtIskontoTL);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cbIskontoHangiToplamdan);
            this.groupBox1.Location = new System.Drawing.Point(10, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 75);
            this.groupBox1.Text = "İskonto";
            // 
            // rbIskontoYuzde
            // 
            this.rbIskontoYuzde.Location = new System.Drawing.Point(10, 18);
            this.rbIskontoYuzde.Name = "rbIskontoYuzde";
            this.rbIskontoYuzde.Size = new System.Drawing.Size(60, 17);
            this.rbIskontoYuzde.Text = "%";
            this.rbIskontoYuzde.Checked = true;
            this.rbIskontoYuzde.CheckedChanged += new System.EventHandler(this.rbIskontoYuzde_CheckedChanged);
            // 
            // rbIskontoTL
            // 
            this.rbIskontoTL.Location = new System.Drawing.Point(10, 43);
            this.rbIskontoTL.Name = "rbIskontoTL";
            this.rbIskontoTL.Size = new System.Drawing.Size(60, 17);
            this.rbIskontoTL.Text = "TL";
            this.rbIskontoTL.CheckedChanged += new System.EventHandler(this.rbIskontoTL_CheckedChanged);
            // 
            // txtIskontoYuzde
            // 
            this.txtIskontoYuzde.Location = new System.Drawing.Point(75, 16);
            this.txtIskontoYuzde.Name = "txtIskontoYuzde";
            this.txtIskontoYuzde.Size = new System.Drawing.Size(40, 20);
            this.txtIskontoYuzde.Text = "0";
            this.txtIskontoYuzde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIskontoYuzde_KeyPress);
            this.txtIskontoYuzde.Leave += new System.EventHandler(this.txtIskontoYuzde_Leave);
            this.txtIskontoYuzde.TextChanged += new System.EventHandler(this.txtIskontoYuzde_TextChanged);
            // 
            // txtIskontoYuzde2
            // 
            this.txtIskontoYuzde2.Location = new System.Drawing.Point(120, 16);
            this.txtIskontoYuzde2.Name = "txtIskontoYuzde2";
            this.txtIskontoYuzde2.Size = new System.Drawing.Size(40, 20);
            this.txtIskontoYuzde2.Text = "0";
            this.txtIskontoYuzde2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIskontoYuzde2_KeyPress);
            this.txtIskontoYuzde2.Leave += new System.EventHandler(this.txtIskontoYuzde2_Leave);
            // 
            // txtIskontoYuzde3
            // 
            this.txtIskontoYuzde3.Location = new System.Drawing.Point(165, 16);
            this.txtIskontoYuzde3.Name = "txtIskontoYuzde3";
            this.txtIskontoYuzde3.Size = new System.Drawing.Size(40, 20);
            this.txtIskontoYuzde3.Text = "0";
            this.txtIskontoYuzde3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIskontoYuzde3_KeyPress);
            this.txtIskontoYuzde3.Leave += new System.EventHandler(this.txtIskontoYuzde3_Leave);
            // 
            // txtIskontoTL
            // 
            this.txtIskontoTL.Location = new System.Drawing.Point(75, 41);
            this.txtIskontoTL.Name = "txtIskontoTL";
            this.txtIskontoTL.Size = new System.Drawing.Size(130, 20);
            this.txtIskontoTL.Text = "0";
            this.txtIskontoTL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIskontoTL_KeyPress);
            this.txtIskontoTL.Leave += new System.EventHandler(this.txtIskontoTL_Leave);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(215, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.Text = "Uygulama";
            this.label19.AutoSize = true;
            // 
            // cbIskontoHangiToplamdan
            // 
            this.cbIskontoHangiToplamdan.Location = new System.Drawing.Point(215, 41);
            this.cbIskontoHangiToplamdan.Name = "cbIskontoHangiToplamdan";
            this.cbIskontoHangiToplamdan.Size = new System.Drawing.Size(160, 21);
            this.cbIskontoHangiToplamdan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIskontoHangiToplamdan.Items.AddRange(new object[] {"Birim Fiyattan", "Toplamdan", "Tutar (TL)", "Yüzde (%)", "Satış Fiyatından"});
            this.cbIskontoHangiToplamdan.SelectedIndexChanged += new System.EventHandler(this.cbIskontoHangiToplamdan_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(410, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.Text = "Toplam";
            this.label7.AutoSize = true;
            // 
            // txtToplam
            // 
            this.txtToplam.Location = new System.Drawing.Point(510, 85);
            this.txtToplam.Name = "txtToplam";
            this.txtToplam.Size = new System.Drawing.Size(120, 20);
            this.txtToplam.Text = "";
            this.txtToplam.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(410, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.Text = "Genel Toplam";
            this.label8.AutoSize = true;
            // 
            // txtGenelToplam
            // 
            this.txtGenelToplam.Location = new System.Drawing.Point(510, 110);
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.Size = new System.Drawing.Size(120, 20);
            this.txtGenelToplam.Text = "";
            this.txtGenelToplam.ReadOnly = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(410, 138);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.Text = "Maliyet";
            this.label17.AutoSize = true;
            // 
            // txtMaliyet
            // 
            this.txtMaliyet.Location = new System.Drawing.Point(510, 135);
            this.txtMaliyet.Name = "txtMaliyet";
            this.txtMaliyet.Size = new System.Drawing.Size(120, 20);
            this.txtMaliyet.Text = "0";
            this.txtMaliyet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaliyet_KeyPress);
            this.txtMaliyet.Leave += new System.EventHandler(this.txtMaliyet_Leave);
            this.txtMaliyet.TextChanged += new System.EventHandler(this.txtMaliyet_TextChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 268);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 13);
            this.label18.Text = "Baskı Fiyatı";
            this.label18.AutoSize = true;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // txtBaskiFiyat
            // 
            this.txtBaskiFiyat.Location = new System.Drawing.Point(110, 265);
            this.txtBaskiFiyat.Name = "txtBaskiFiyat";
            this.txtBaskiFiyat.Size = new System.Drawing.Size(120, 20);
            this.txtBaskiFiyat.Text = "";
            // 
            // lblcbFiyatlar
            // 
            this.lblcbFiyatlar.Location = new System.Drawing.Point(410, 13);
            this.lblcbFiyatlar.Name = "lblcbFiyatlar";
            this.lblcbFiyatlar.Size = new System.Drawing.Size(95, 13);
            this.lblcbFiyatlar.Text = "Fiyatlar";
            this.lblcbFiyatlar.AutoSize = true;
            this.lblcbFiyatlar.Visible = false;
            // 
            // cbFiyatlar
            // 
            this.cbFiyatlar.Location = new System.Drawing.Point(510, 10);
            this.cbFiyatlar.Name = "cbFiyatlar";
            this.cbFiyatlar.Size = new System.Drawing.Size(170, 21);
            this.cbFiyatlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiyatlar.Visible = false;
            this.cbFiyatlar.SelectionChangeCommitted += new System.EventHandler(this.cbFiyatlar_SelectionChangeCommitted);
            // 
            // lbllot
            // 
            this.lbllot.Location = new System.Drawing.Point(410, 38);
            this.lbllot.Name = "lbllot";
            this.lbllot.Size = new System.Drawing.Size(95, 13);
            this.lbllot.Text = "Lot";
            this.lbllot.AutoSize = true;
            this.lbllot.Visible = false;
            // 
            // cbLot
            // 
            this.cbLot.Location = new System.Drawing.Point(510, 35);
            this.cbLot.Name = "cbLot";
            this.cbLot.Size = new System.Drawing.Size(170, 21);
            this.cbLot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLot.Visible = false;
            this.cbLot.SelectionChangeCommitted += new System.EventHandler(this.cbLot_SelectionChangeCommitted);
            // 
            // lblSonFiyat
            // 
            this.lblSonFiyat.Location = new System.Drawing.Point(410, 63);
            this.lblSonFiyat.Name = "lblSonFiyat";
            this.lblSonFiyat.Size = new System.Drawing.Size(95, 13);
            this.lblSonFiyat.Text = "Son Fiyatlar";
            this.lblSonFiyat.AutoSize = true;
            this.lblSonFiyat.Visible = false;
            // 
            // cbSonFiyat
            // 
            this.cbSonFiyat.Location = new System.Drawing.Point(510, 60);
            this.cbSonFiyat.Name = "cbSonFiyat";
            this.cbSonFiyat.Size = new System.Drawing.Size(170, 21);
            this.cbSonFiyat.Visible = false;
            // 
            // grbm2Hesapla
            // 
            this.grbm2Hesapla.Controls.Add(this.label39);
            this.grbm2Hesapla.Controls.Add(this.txtEn);
            this.grbm2Hesapla.Controls.Add(this.label40);
            this.grbm2Hesapla.Controls.Add(this.txtBoy);
            this.grbm2Hesapla.Controls.Add(this.label41);
            this.grbm2Hesapla.Controls.Add(this.txtM2);
            this.grbm2Hesapla.Controls.Add(this.label42);
            this.grbm2Hesapla.Controls.Add(this.txtTopM2);
            this.grbm2Hesapla.Controls.Add(this.label43);
            this.grbm2Hesapla.Controls.Add(this.label44);
            this.grbm2Hesapla.Location = new System.Drawing.Point(410, 160);
            this.grbm2Hesapla.Name = "grbm2Hesapla";
            this.grbm2Hesapla.Size = new System.Drawing.Size(270, 95);
            this.grbm2Hesapla.Text = "m² Hesapla";
            this.grbm2Hesapla.Visible = false;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(5, 21);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(95, 13);
            this.label39.Text = "En";
            this.label39.AutoSize = true;
            // 
            // txtEn
            // 
            this.txtEn.Location = new System.Drawing.Point(105, 18);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(60, 20);
            this.txtEn.Text = "";
            this.txtEn.TextChanged += new System.EventHandler(this.txtBoy_TextChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(5, 46);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(95, 13);
            this.label40.Text = "Boy";
            this.label40.AutoSize = true;
            // 
            // txtBoy
            // 
            this.txtBoy.Location = new System.Drawing.Point(105, 43);
            this.txtBoy.Name = "txtBoy";
            this.txtBoy.Size = new System.Drawing.Size(60, 20);
            this.txtBoy.Text = "";
            this.txtBoy.TextChanged += new System.EventHandler(this.txtBoy_TextChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(5, 71);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(95, 13);
            this.label41.Text = "m²";
            this.label41.AutoSize = true;
            // 
            // txtM2
            // 
            this.txtM2.Location = new System.Drawing.Point(105, 68);
            this.txtM2.Name = "txtM2";
            this.txtM2.Size = new System.Drawing.Size(60, 20);
            this.txtM2.Text = "";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(170, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(40, 13);
            this.label42.Text = "Top. m²";
            this.label42.AutoSize = true;
            // 
            // txtTopM2
            // 
            this.txtTopM2.Location = new System.Drawing.Point(170, 40);
            this.txtTopM2.Name = "txtTopM2";
            this.txtTopM2.Size = new System.Drawing.Size(80, 20);
            this.txtTopM2.Text = "";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(170, 65);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 13);
            this.label43.Text = "";
            this.label43.AutoSize = true;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(215, 65);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(40, 13);
            this.label44.Text = "";
            this.label44.AutoSize = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpVergiler);
            this.tabControl1.Controls.Add(this.tpIhracat);
            this.tabControl1.Controls.Add(this.tpStokKodlari);
            this.tabControl1.Controls.Add(this.tpHalTipiEkAlanlar);
            this.tabControl1.Location = new System.Drawing.Point(690, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(335, 205);
            // 
            // tpVergiler
            // 
            this.tpVergiler.Controls.Add(this.pnlOtv);
            this.tpVergiler.Controls.Add(this.pnlOiv);
            this.tpVergiler.Controls.Add(this.label13);
            this.tpVergiler.Controls.Add(this.cbTevkifatTuru);
            this.tpVergiler.Controls.Add(this.txtTevkifatUrunOran);
            this.tpVergiler.Controls.Add(this.label16);
            this.tpVergiler.Controls.Add(this.label14);
            this.tpVergiler.Controls.Add(this.cbKdvMuafiyetSebebi);
            this.tpVergiler.Controls.Add(this.label15);
            this.tpVergiler.Name = "tpVergiler";
            this.tpVergiler.Size = new System.Drawing.Size(327, 179);
            this.tpVergiler.Text = "Vergiler";
            this.tpVergiler.UseVisualStyleBackColor = true;
            // 
            // tpIhracat
            // 
            this.tpIhracat.Controls.Add(this.label20);
            this.tpIhracat.Controls.Add(this.cbTeslimSarti);
            this.tpIhracat.Controls.Add(this.label21);
            this.tpIhracat.Controls.Add(this.cbGonderilmeSekli);
            this.tpIhracat.Controls.Add(this.label22);
            this.tpIhracat.Controls.Add(this.txtGtipNo);
            this.tpIhracat.Controls.Add(this.label24);
            this.tpIhracat.Controls.Add(this.cbKapCinsi);
            this.tpIhracat.Controls.Add(this.label25);
            this.tpIhracat.Controls.Add(this.txtKapNumarasi);
            this.tpIhracat.Controls.Add(this.label26);
            this.tpIhracat.Controls.Add(this.txtKapAdedi);
            this.tpIhracat.Controls.Add(this.label38);
            this.tpIhracat.Controls.Add(this.txtGumrukTakipNo);
            this.tpIhracat.Name = "tpIhracat";
            this.tpIhracat.Size = new System.Drawing.Size(327, 179);
            this.tpIhracat.Text = "İhracat";
            this.tpIhracat.UseVisualStyleBackColor = true;
            // 
            // tpStokKodlari
            // 
            this.tpStokKodlari.Controls.Add(this.label23);
            this.tpStokKodlari.Controls.Add(this.txtAliciStokKodu);
            this.tpStokKodlari.Controls.Add(this.label30);
            this.tpStokKodlari.Controls.Add(this.txtSaticiStokKodu);
            this.tpStokKodlari.Controls.Add(this.label31);
            this.tpStokKodlari.Controls.Add(this.label32);
            this.tpStokKodlari.Controls.Add(this.label33);
            this.tpStokKodlari.Controls.Add(this.txtOzelKod1);
            this.tpStokKodlari.Controls.Add(this.label34);
            this.tpStokKodlari.Controls.Add(this.txtOzelKod2);
            this.tpStokKodlari.Controls.Add(this.label35);
            this.tpStokKodlari.Controls.Add(this.txtOzelKod3);
            this.tpStokKodlari.Controls.Add(this.label36);
            this.tpStokKodlari.Controls.Add(this.txtOzelKod4);
            this.tpStokKodlari.Controls.Add(this.label37);
            this.tpStokKodlari.Name = "tpStokKodlari";
            this.tpStokKodlari.Size = new System.Drawing.Size(327, 179);
            this.tpStokKodlari.Text = "Stok Kodları";
            this.tpStokKodlari.UseVisualStyleBackColor = true;
            // 
            // tpHalTipiEkAlanlar
            // 
            this.tpHalTipiEkAlanlar.Controls.Add(this.label27);
            this.tpHalTipiEkAlanlar.Controls.Add(this.txtKunyeNo);
            this.tpHalTipiEkAlanlar.Controls.Add(this.label28);
            this.tpHalTipiEkAlanlar.Controls.Add(this.txtMalSahibi);
            this.tpHalTipiEkAlanlar.Controls.Add(this.label29);
            this.tpHalTipiEkAlanlar.Controls.Add(this.txtMalSahibiVknTckn);
            this.tpHalTipiEkAlanlar.Name = "tpHalTipiEkAlanlar";
            this.tpHalTipiEkAlanlar.Size = new System.Drawing.Size(327, 179);
            this.tpHalTipiEkAlanlar.Text = "Hal Tipi Ek Alanlar";
            this.tpHalTipiEkAlanlar.UseVisualStyleBackColor = true;
            // 
            // pnlOtv
            // 
            this.pnlOtv.Controls.Add(this.rdbOtv);
            this.pnlOtv.Controls.Add(this.lblOtv);
            this.pnlOtv.Controls.Add(this.txtOtv);
            this.pnlOtv.Controls.Add(this.lblOtvDurumu);
            this.pnlOtv.Controls.Add(this.cbOtvDurumu);
            this.pnlOtv.Controls.Add(this.cbOtvTuru);
            this.pnlOtv.Location = new System.Drawing.Point(5, 5);
            this.pnlOtv.Name = "pnlOtv";
            this.pnlOtv.Size = new System.Drawing.Size(315, 55);
            // 
            // rdbOtv
            // 
            this.rdbOtv.Location = new System.Drawing.Point(3, 3);
            this.rdbOtv.Name = "rdbOtv";
            this.rdbOtv.Size = new System.Drawing.Size(60, 17);
            this.rdbOtv.Text = "ÖTV";
            this.rdbOtv.Checked = true;
            this.rdbOtv.CheckedChanged += new System.EventHandler(this.rdbOtv_CheckedChanged);
            // 
            // lblOtv
            // 
            this.lblOtv.Location = new System.Drawing.Point(70, 5);
            this.lblOtv.Name = "lblOtv";
            this.lblOtv.Size = new System.Drawing.Size(40, 13);
            this.lblOtv.Text = "Oran";
            this.lblOtv.AutoSize = true;
            // 
            // txtOtv
            // 
            this.txtOtv.Location = new System.Drawing.Point(110, 2);
            this.txtOtv.Name = "txtOtv";
            this.txtOtv.Size = new System.Drawing.Size(50, 20);
            this.txtOtv.Text = "0";
            this.txtOtv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtv_KeyPress);
            this.txtOtv.TextChanged += new System.EventHandler(this.txtOtv_TextChanged);
            // 
            // lblOtvDurumu
            // 
            this.lblOtvDurumu.Location = new System.Drawing.Point(165, 5);
            this.lblOtvDurumu.Name = "lblOtvDurumu";
            this.lblOtvDurumu.Size = new System.Drawing.Size(40, 13);
            this.lblOtvDurumu.Text = "Durum";
            this.lblOtvDurumu.AutoSize = true;
            // 
            // cbOtvDurumu
            // 
            this.cbOtvDurumu.Location = new System.Drawing.Point(210, 2);
            this.cbOtvDurumu.Name = "cbOtvDurumu";
            this.cbOtvDurumu.Size = new System.Drawing.Size(100, 21);
            this.cbOtvDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtvDurumu.Items.AddRange(new object[] {"Ötv Dahil", "Ötv Haric"});
            this.cbOtvDurumu.SelectedIndexChanged += new System.EventHandler(this.cbOtvDurumu_SelectedIndexChanged);
            // 
            // cbOtvTuru
            // 
            this.cbOtvTuru.Location = new System.Drawing.Point(3, 30);
            this.cbOtvTuru.Name = "cbOtvTuru";
            this.cbOtvTuru.Size = new System.Drawing.Size(307, 21);
            this.cbOtvTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // pnlOiv
            // 
            this.pnlOiv.Controls.Add(this.rdbOiv);
            this.pnlOiv.Controls.Add(this.label11);
            this.pnlOiv.Controls.Add(this.txtOiv);
            this.pnlOiv.Controls.Add(this.label12);
            this.pnlOiv.Controls.Add(this.cbOivDurumu);
            this.pnlOiv.Controls.Add(this.cbOivTuru);
            this.pnlOiv.Location = new System.Drawing.Point(5, 60);
            this.pnlOiv.Name = "pnlOiv";
            this.pnlOiv.Size = new System.Drawing.Size(315, 55);
            // 
            // rdbOiv
            // 
            this.rdbOiv.Location = new System.Drawing.Point(3, 3);
            this.rdbOiv.Name = "rdbOiv";
            this.rdbOiv.Size = new System.Drawing.Size(60, 17);
            this.rdbOiv.Text = "ÖİV";
            this.rdbOiv.CheckedChanged += new System.EventHandler(this.rdbOiv_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(70, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.Text = "Oran";
            this.label11.AutoSize = true;
            // 
            // txtOiv
            // 
            this.txtOiv.Location = new System.Drawing.Point(110, 2);
            this.txtOiv.Name = "txtOiv";
            this.txtOiv.Size = new System.Drawing.Size(50, 20);
            this.txtOiv.Text = "0";
            this.txtOiv.TextChanged += new System.EventHandler(this.txtOiv_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(165, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.Text = "Durum";
            this.label12.AutoSize = true;
            // 
            // cbOivDurumu
            // 
            this.cbOivDurumu.Location = new System.Drawing.Point(210, 2);
            this.cbOivDurumu.Name = "cbOivDurumu";
            this.cbOivDurumu.Size = new System.Drawing.Size(100, 21);
            this.cbOivDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOivDurumu.Items.AddRange(new object[] {"Öiv Dahil", "Öiv Haric"});
            this.cbOivDurumu.SelectedIndexChanged += new System.EventHandler(this.cbOivDurumu_SelectedIndexChanged);
            // 
            // cbOivTuru
            // 
            this.cbOivTuru.Location = new System.Drawing.Point(3, 30);
            this.cbOivTuru.Name = "cbOivTuru";
            this.cbOivTuru.Size = new System.Drawing.Size(307, 21);
            this.cbOivTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(5, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.Text = "Tevkifat";
            this.label13.AutoSize = true;
            // 
            // cbTevkifatTuru
            // 
            this.cbTevkifatTuru.Location = new System.Drawing.Point(105, 115);
            this.cbTevkifatTuru.Name = "cbTevkifatTuru";
            this.cbTevkifatTuru.Size = new System.Drawing.Size(160, 21);
            this.cbTevkifatTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTevkifatTuru.SelectedIndexChanged += new System.EventHandler(this.cbTevkifatTuru_SelectedIndexChanged);
            // 
            // txtTevkifatUrunOran
            // 
            this.txtTevkifatUrunOran.Location = new System.Drawing.Point(270, 115);
            this.txtTevkifatUrunOran.Name = "txtTevkifatUrunOran";
            this.txtTevkifatUrunOran.Size = new System.Drawing.Size(35, 20);
            this.txtTevkifatUrunOran.Text = "0";
            this.txtTevkifatUrunOran.TextChanged += new System.EventHandler(this.txtTevkifatUrunOran_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(308, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.Text = "%";
            this.label16.AutoSize = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(5, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.Text = "KDV Muafiyet";
            this.label14.AutoSize = true;
            // 
            // cbKdvMuafiyetSebebi
            // 
            this.cbKdvMuafiyetSebebi.Location = new System.Drawing.Point(105, 140);
            this.cbKdvMuafiyetSebebi.Name = "cbKdvMuafiyetSebebi";
            this.cbKdvMuafiyetSebebi.Size = new System.Drawing.Size(210, 21);
            this.cbKdvMuafiyetSebebi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(300, 13);
            this.label15.Text = "";
            this.label15.AutoSize = true;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(5, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 13);
            this.label20.Text = "Teslim Şartı";
            this.label20.AutoSize = true;
            // 
            // cbTeslimSarti
            // 
            this.cbTeslimSarti.Location = new System.Drawing.Point(105, 5);
            this.cbTeslimSarti.Name = "cbTeslimSarti";
            this.cbTeslimSarti.Size = new System.Drawing.Size(200, 21);
            this.cbTeslimSarti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(5, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 13);
            this.label21.Text = "Gönderilme Şekli";
            this.label21.AutoSize = true;
            // 
            // cbGonderilmeSekli
            // 
            this.cbGonderilmeSekli.Location = new System.Drawing.Point(105, 30);
            this.cbGonderilmeSekli.Name = "cbGonderilmeSekli";
            this.cbGonderilmeSekli.Size = new System.Drawing.Size(200, 21);
            this.cbGonderilmeSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(5, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 13);
            this.label22.Text = "GTİP No";
            this.label22.AutoSize = true;
            // 
            // txtGtipNo
            // 
            this.txtGtipNo.Location = new System.Drawing.Point(105, 55);
            this.txtGtipNo.Name = "txtGtipNo";
            this.txtGtipNo.Size = new System.Drawing.Size(200, 20);
            this.txtGtipNo.Text = "";
            this.txtGtipNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGtipNo_KeyPress);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(5, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 13);
            this.label24.Text = "Kap Cinsi";
            this.label24.AutoSize = true;
            // 
            // cbKapCinsi
            // 
            this.cbKapCinsi.Location = new System.Drawing.Point(105, 105);
            this.cbKapCinsi.Name = "cbKapCinsi";
            this.cbKapCinsi.Size = new System.Drawing.Size(200, 21);
            this.cbKapCinsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(5, 133);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(95, 13);
            this.label25.Text = "Kap Numarası";
            this.label25.AutoSize = true;
            // 
            // txtKapNumarasi
            // 
            this.txtKapNumarasi.Location = new System.Drawing.Point(105, 130);
            this.txtKapNumarasi.Name = "txtKapNumarasi";
            this.txtKapNumarasi.Size = new System.Drawing.Size(200, 20);
            this.txtKapNumarasi.Text = "";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(5, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(95, 13);
            this.label26.Text = "Kap Adedi";
            this.label26.AutoSize = true;
            // 
            // txtKapAdedi
            // 
            this.txtKapAdedi.Location = new System.Drawing.Point(105, 155);
            this.txtKapAdedi.Name = "txtKapAdedi";
            this.txtKapAdedi.Size = new System.Drawing.Size(200, 20);
            this.txtKapAdedi.Text = "";
            this.txtKapAdedi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKapAdedi_KeyPress);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(5, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 13);
            this.label38.Text = "Gümrük Takip No";
            this.label38.AutoSize = true;
            // 
            // txtGumrukTakipNo
            // 
            this.txtGumrukTakipNo.Location = new System.Drawing.Point(105, 80);
            this.txtGumrukTakipNo.Name = "txtGumrukTakipNo";
            this.txtGumrukTakipNo.Size = new System.Drawing.Size(200, 20);
            this.txtGumrukTakipNo.Text = "";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(5, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 13);
            this.label23.Text = "Alıcı Stok Kodu";
            this.label23.AutoSize = true;
            // 
            // txtAliciStokKodu
            // 
            this.txtAliciStokKodu.Location = new System.Drawing.Point(105, 5);
            this.txtAliciStokKodu.Name = "txtAliciStokKodu";
            this.txtAliciStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtAliciStokKodu.Text = "";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(5, 33);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 13);
            this.label30.Text = "Satıcı Stok Kodu";
            this.label30.AutoSize = true;
            // 
            // txtSaticiStokKodu
            // 
            this.txtSaticiStokKodu.Location = new System.Drawing.Point(105, 30);
            this.txtSaticiStokKodu.Name = "txtSaticiStokKodu";
            this.txtSaticiStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtSaticiStokKodu.Text = "";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(5, 58);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(95, 13);
            this.label31.Text = "Raf";
            this.label31.AutoSize = true;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(105, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 20);
            this.label32.Text = "";
            this.label32.AutoSize = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(5, 83);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(95, 13);
            this.label33.Text = "Özel Kod 1";
            this.label33.AutoSize = true;
            // 
            // txtOzelKod1
            // 
            this.txtOzelKod1.Location = new System.Drawing.Point(105, 80);
            this.txtOzelKod1.Name = "txtOzelKod1";
            this.txtOzelKod1.Size = new System.Drawing.Size(200, 20);
            this.txtOzelKod1.Text = "";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(5, 108);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(95, 13);
            this.label34.Text = "Özel Kod 2";
            this.label34.AutoSize = true;
            // 
            // txtOzelKod2
            // 
            this.txtOzelKod2.Location = new System.Drawing.Point(105, 105);
            this.txtOzelKod2.Name = "txtOzelKod2";
            this.txtOzelKod2.Size = new System.Drawing.Size(200, 20);
            this.txtOzelKod2.Text = "";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(5, 133);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(95, 13);
            this.label35.Text = "Özel Kod 3";
            this.label35.AutoSize = true;
            // 
            // txtOzelKod3
            // 
            this.txtOzelKod3.Location = new System.Drawing.Point(105, 130);
            this.txtOzelKod3.Name = "txtOzelKod3";
            this.txtOzelKod3.Size = new System.Drawing.Size(200, 20);
            this.txtOzelKod3.Text = "";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(5, 158);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(95, 13);
            this.label36.Text = "Özel Kod 4";
            this.label36.AutoSize = true;
            // 
            // txtOzelKod4
            // 
            this.txtOzelKod4.Location = new System.Drawing.Point(105, 155);
            this.txtOzelKod4.Name = "txtOzelKod4";
            this.txtOzelKod4.Size = new System.Drawing.Size(200, 20);
            this.txtOzelKod4.Text = "";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(230, 58);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 13);
            this.label37.Text = "";
            this.label37.AutoSize = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(5, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 13);
            this.label27.Text = "Künye No";
            this.label27.AutoSize = true;
            // 
            // txtKunyeNo
            // 
            this.txtKunyeNo.Location = new System.Drawing.Point(105, 5);
            this.txtKunyeNo.Name = "txtKunyeNo";
            this.txtKunyeNo.Size = new System.Drawing.Size(200, 20);
            this.txtKunyeNo.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(5, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 13);
            this.label28.Text = "Mal Sahibi";
            this.label28.AutoSize = true;
            // 
            // txtMalSahibi
            // 
            this.txtMalSahibi.Location = new System.Drawing.Point(105, 30);
            this.txtMalSahibi.Name = "txtMalSahibi";
            this.txtMalSahibi.Size = new System.Drawing.Size(200, 20);
            this.txtMalSahibi.Text = "";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(5, 58);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 13);
            this.label29.Text = "Mal Sahibi VKN";
            this.label29.AutoSize = true;
            // 
            // txtMalSahibiVknTckn
            // 
            this.txtMalSahibiVknTckn.Location = new System.Drawing.Point(105, 55);
            this.txtMalSahibiVknTckn.Name = "txtMalSahibiVknTckn";
            this.txtMalSahibiVknTckn.Size = new System.Drawing.Size(200, 20);
            this.txtMalSahibiVknTckn.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(250, 268);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.Text = "";
            this.label9.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(330, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.Text = "";
            this.label10.AutoSize = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(820, 222);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.Text = "Kaydet (F4)";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(925, 222);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(95, 30);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // SatisYapUrunEklefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 290);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ürün Ekle";
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grbm2Hesapla);
            this.Controls.Add(this.cbSonFiyat);
            this.Controls.Add(this.lblSonFiyat);
            this.Controls.Add(this.cbLot);
            this.Controls.Add(this.lbllot);
            this.Controls.Add(this.cbFiyatlar);
            this.Controls.Add(this.lblcbFiyatlar);
            this.Controls.Add(this.txtBaskiFiyat);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtMaliyet);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtGenelToplam);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtToplam);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbKdvDurumu);
            this.Controls.Add(this.txtKdv);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBirimFiyati);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbBirim);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUrunAdi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnStokBul);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.label1);
            this.Name = "SatisYapUrunEklefrm";
            this.Load += new System.EventHandler(this.SatisYapUrunEklefrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SatisYapUrunEklefrm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbm2Hesapla.ResumeLayout(false);
            this.grbm2Hesapla.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpVergiler.ResumeLayout(false);
            this.tpVergiler.PerformLayout();
            this.tpIhracat.ResumeLayout(false);
            this.tpIhracat.PerformLayout();
            this.tpStokKodlari.ResumeLayout(false);
            this.tpStokKodlari.PerformLayout();
            this.tpHalTipiEkAlanlar.ResumeLayout(false);
            this.tpHalTipiEkAlanlar.PerformLayout();
            this.pnlOtv.ResumeLayout(false);
            this.pnlOtv.PerformLayout();
            this.pnlOiv.ResumeLayout(false);
            this.pnlOiv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
