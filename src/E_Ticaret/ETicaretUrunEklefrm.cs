using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    /// <summary>
    /// Adds a store product (new ETicaretUrunEklefrm(false)), edits the chosen one (new ETicaretUrunEklefrm(productId))
    /// or imports the chosen one into the local stock cards and links it (new ETicaretUrunEklefrm(true)).
    /// The product comes in product (StockMount) or productEntegra (the other integrations); OK means saved.
    /// </summary>
    public partial class ETicaretUrunEklefrm : Form
    {
        public Product product;
        public PorductList productEntegra;
        bool iceriAktar;
        int productId;

        public ETicaretUrunEklefrm(bool iceriAktar)
        {
            InitializeComponent();
            this.iceriAktar = iceriAktar;
        }

        public ETicaretUrunEklefrm(int productId)
        {
            InitializeComponent();
            this.productId = productId;
        }

        bool StockMountMu { get { return E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount; } }

        private void ETicaretUrunEklefrm_Load(object sender, EventArgs e)
        {
            if (iceriAktar)
                Text = "E-Ticaret Ürününü İçeri Aktar";
            else if (productId != 0)
                Text = "E-Ticaret Ürün Düzenle";
            if (StockMountMu && product != null)
            {
                txtKod.Text = product.Code;
                txtAd.Text = product.Name;
                txtBarkod.Text = product.Barcode;
                txtMarka.Text = product.Brand;
                txtGrup.Text = product.Category;
                txtAciklama.Text = product.Description;
                txtFiyat.Text = product.Price.ToString();
                txtMiktar.Text = product.Quantity.ToString();
                txtKdv.Text = product.TaxRate.ToString();
            }
            else if (!StockMountMu && productEntegra != null)
            {
                txtKod.Text = productEntegra.productCode;
                txtAd.Text = productEntegra.name;
                txtBarkod.Text = productEntegra.barcode;
                txtMarka.Text = productEntegra.brand;
                txtGrup.Text = productEntegra.group;
                txtAciklama.Text = productEntegra.description;
                // The store's prices are invariant text ("12.50"); the box shows them as prices are typed here.
                decimal fiyat;
                txtFiyat.Text = decimal.TryParse(productEntegra.price1WithVAT, NumberStyles.Number, CultureInfo.InvariantCulture, out fiyat) ? fiyat.ToString() : productEntegra.price1WithVAT;
                txtMiktar.Text = productEntegra.quantity;
                txtKdv.Text = productEntegra.kdv_id;
                txtParaBirimi.Text = productEntegra.currencyType;
                // Entegra's update body carries no name, price or tax.
                txtAd.ReadOnly = txtFiyat.ReadOnly = txtKdv.ReadOnly = productId != 0;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (iceriAktar)
                    IceriAktar();
                else
                {
                    Sonuc sonuc = productId == 0 ? UrunEkle() : UrunGuncelle();
                    if (!sonuc.Result)
                    {
                        MessageBox.Show("Ürün kaydedilemedi! " + sonuc.ErrorMessage, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show("Ürün kaydedildi.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        Sonuc UrunEkle()
        {
            if (StockMountMu)
                return E_TicaretServisleri.AddProduct(new Product { ApiCode = E_TicaretServisleri.ApiCode, ProductSourceId = E_TicaretServisleri.KaynakId, Code = txtKod.Text, Name = txtAd.Text, Barcode = txtBarkod.Text, Brand = txtMarka.Text, Category = txtGrup.Text, Description = txtAciklama.Text, Price = EnumCeviri.TryToDecimal(txtFiyat.Text), Quantity = txtMiktar.Text.TryToInt(), TaxRate = EnumCeviri.TryToDecimal(txtKdv.Text) });
            var urun = new List { productCode = txtKod.Text, productName = txtAd.Text, barcode = txtBarkod.Text, brand = txtMarka.Text, group = txtGrup.Text, description = txtAciklama.Text, price1 = (double)EnumCeviri.TryToDecimal(txtFiyat.Text), quantity = txtMiktar.Text.TryToInt(), kdv_id = txtKdv.Text.TryToInt(), currencyType = txtParaBirimi.Text, status = 1 };
            return E_TicaretServisleri.AddProductEntegra(new EntegraCreateProduct { list = new List<List> { urun } });
        }

        Sonuc UrunGuncelle()
        {
            if (StockMountMu)
            {
                product.Code = txtKod.Text;
                product.Name = txtAd.Text;
                product.Barcode = txtBarkod.Text;
                product.Brand = txtMarka.Text;
                product.Category = txtGrup.Text;
                product.Description = txtAciklama.Text;
                product.Price = EnumCeviri.TryToDecimal(txtFiyat.Text);
                product.Quantity = txtMiktar.Text.TryToInt();
                product.TaxRate = EnumCeviri.TryToDecimal(txtKdv.Text);
                product.ApiCode = E_TicaretServisleri.ApiCode;
                return E_TicaretServisleri.UpdateProduct(product);
            }
            var urun = new EntegraUpdateProduct { id = productId, productCode = txtKod.Text, barcode = txtBarkod.Text, brand = txtMarka.Text, group = txtGrup.Text, description = txtAciklama.Text, quantity = txtMiktar.Text, currencyType = txtParaBirimi.Text };
            return E_TicaretServisleri.UpdateProductEntegra(new EntegraUpdateProductList { list = new List<EntegraUpdateProduct> { urun } });
        }

        /// <summary>
        /// Makes a stock card from the store product and links the two in stok_eticaret, as the product list's
        /// match check reads them (the product's JSON under the session's integration).
        /// </summary>
        void IceriAktar()
        {
            var stok = new { kod = txtKod.Text, ad = txtAd.Text, BARKOD = txtBarkod.Text, grup = txtGrup.Text, s_fiyat = EnumCeviri.TryToDecimal(txtFiyat.Text), kdv_oran = EnumCeviri.TryToDecimal(txtKdv.Text), kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi };
            long stokId = VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, grup, birim, s_fiyat, kdv_oran, kdv_dahil, kullaniciAdi, subeAdi) values (?kod?, ?ad?, ?BARKOD?, ?grup?, 'Adet', ?s_fiyat?, ?kdv_oran?, 'True', ?kullaniciAdi?, ?subeAdi?)", stok);
            Stok_ETicaret st = new Stok_ETicaret
            {
                stok_id = (int)stokId,
                urun_bilgi = StockMountMu ? JsonConvert.SerializeObject(product) : JsonConvert.SerializeObject(productEntegra),
                entegrasyonTur = E_TicaretServisleri.entegrasyonTur.ToString(),
                product_id = StockMountMu ? product.ProductId.ToString() : productEntegra.id,
                product_code = txtKod.Text
            };
            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (?stok_id?, ?urun_bilgi?, ?entegrasyonTur?, ?product_id?, ?product_code?)", st);
            MessageBox.Show("Ürün stok kartlarına aktarıldı.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
