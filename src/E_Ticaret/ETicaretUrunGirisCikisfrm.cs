using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    /// <summary>
    /// Stock in (cbIslemTuru 0) or out (1) for the store product chosen in the product list: the new quantity is
    /// _quantity plus or minus the amount, sent to the store.
    /// </summary>
    public partial class ETicaretUrunGirisCikisfrm : Form
    {
        public int _productId, _quantity;
        public string _productCode;

        public ETicaretUrunGirisCikisfrm()
        {
            InitializeComponent();
        }

        private void ETicaretUrunGirisCikisfrm_Load(object sender, EventArgs e)
        {
            lblMevcut.Text = _quantity.ToString();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int miktar = (int)nudMiktar.Value;
            int yeniMiktar = cbIslemTuru.SelectedIndex == 1 ? _quantity - miktar : _quantity + miktar;
            Sonuc sonuc;
            try
            {
                if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
                    sonuc = E_TicaretServisleri.UpdateProductQuantity(new Product { ApiCode = E_TicaretServisleri.ApiCode, ProductId = _productId, Quantity = yeniMiktar });
                else
                    sonuc = E_TicaretServisleri.UpdateProductQuantityEntegra(new EntegraProductUpdateQuantity { list = new List<UpdateQuantity> { new UpdateQuantity { productCode = _productCode, quantity = yeniMiktar } } });
            }
            catch (Exception ex)
            {
                sonuc = new Sonuc { ErrorMessage = ex.Message };
            }
            if (!sonuc.Result)
            {
                MessageBox.Show("Stok güncellenemedi! " + sonuc.ErrorMessage, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Ürün stoğu " + yeniMiktar + " olarak güncellendi.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
