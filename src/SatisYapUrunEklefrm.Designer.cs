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
                double b = Convert.ToDouble(txtBirimFiyati.Text);
                txtBirimFiyati.Text = b.ToString("N");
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
    }
}
