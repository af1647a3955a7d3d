/*
 * Lists the products of the active e-commerce integration (StockMount or the other one in
 * E_TicaretServisleri.entegrasyonTur), ticks the rows already linked to a local stock record in
 * the stok_eticaret table, and opens dialogs to add, edit, delete, move stock for, import and link
 * the selected product. Each fetch calls the service inside Task.Run and posts every grid change
 * back to the UI thread with BeginInvoke, in a fixed order: unbind, bind, shape the columns with
 * DgvDuzenle, then mark links with UrunEslestirildiMi. The RowEnter handler copies the selected
 * row into instance fields, and every button handler reads those fields. The two paging handlers
 * move the page number in index and reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    public partial class ETicaretUrunIslemlerifrm : Form
    {
        /// <summary>
        /// Bound StockMount Product of the last entered row, taken from DataBoundItem in RowEnter.
        /// It is passed to the edit and import dialogs and serialized into urun_bilgi when linking.
        /// </summary>
        Product _product;
        /// <summary>
        /// Bound item of the last entered row for the non-StockMount integration. It plays the same
        /// role as _product for that integration.
        /// </summary>
        E_TicaretClass.EntegraClass.PorductList _porductList;
        /// <summary>
        /// _productId is read from Cells[1] by position in RowEnter, and 0 means no row has been
        /// entered yet, which makes the edit, delete and stock buttons stop with a warning.
        /// _quantity comes from the Quantity or quantity column, and _productIndex holds the row
        /// index.
        /// </summary>
        int _productId, _quantity, _productIndex;
        /// <summary>
        /// Copy of the selected row's EslestirildiMi checkbox, taken in RowEnter. The import and
        /// link handlers set it back to false after showing their warning.
        /// </summary>
        bool urunEslestirildiMi = false;
        public static int matchProductId;
        /// <summary>
        /// Static, so it survives across instances of the form. It is assigned only in the
        /// non-StockMount branch of RowEnter and is then passed as the product code to the stock
        /// in/out form.
        /// </summary>
        public static string _productEntegraCode;
        /// <summary>
        /// Page number sent to GetProductsEntegra and GetProductsElnovan. It starts at 1, and the
        /// paging handlers move it by one.
        /// </summary>
        int index = 1;
        /// <summary>
        /// Rows of stok_eticaret for the current integration. Load fills it with every such row,
        /// and UrunEslestirildiMi refills it with only the rows whose urun_bilgi is not empty.
        /// </summary>
        DataTable dtEntegrasyonStoklar;

        public ETicaretUrunIslemlerifrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run after each binding, because the grid's columns are regenerated from the bound
        /// type. The StockMount Product type exposes PascalCase property names and the other
        /// integration's type exposes lower-case or snake-case names, so each branch addresses its
        /// own set of columns.
        /// </summary>
        public void DgvDuzenle()
        {
            if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
            {
                dgvUrunler.Columns["ProductSourceId"].Visible = false;
                dgvUrunler.Columns["CurrencyId"].Visible = false;
                dgvUrunler.Columns["StoreId"].Visible = false;
                dgvUrunler.Columns["Volume"].Visible = false;
                dgvUrunler.Columns["Height"].Visible = false;
                dgvUrunler.Columns["Length"].Visible = false;
                dgvUrunler.Columns["Width"].Visible = false;
                dgvUrunler.Columns["Url"].Visible = false;
                dgvUrunler.Columns["Weight"].Visible = false;
                dgvUrunler.Columns["Image"].Visible = false;
                dgvUrunler.Columns["UpdateProductByCode"].Visible = false;
                dgvUrunler.Columns["SetProductQuantityFromVariants"].Visible = false;
                dgvUrunler.Columns["DispatchPeriod"].Visible = false;
                dgvUrunler.Columns["UpdateProductDescription"].Visible = false;
                dgvUrunler.Columns["Mpn"].Visible = false;
                dgvUrunler.Columns["ApiCode"].Visible = false;
                dgvUrunler.Columns["Status"].Visible = false;
                dgvUrunler.Columns["Description"].HeaderText = "Açıklama";
                dgvUrunler.Columns["Code"].HeaderText = "Kod";
                dgvUrunler.Columns["Code2"].HeaderText = "Kod2";
                dgvUrunler.Columns["Barcode"].HeaderText = "Barkod";
                dgvUrunler.Columns["Name"].HeaderText = "Ad";
                dgvUrunler.Columns["Subtitle"].HeaderText = "Alt Başlık";
                dgvUrunler.Columns["Price"].HeaderText = "Fiyat";
                dgvUrunler.Columns["Quantity"].HeaderText = "Adet";
                dgvUrunler.Columns["Brand"].HeaderText = "Marka";
                dgvUrunler.Columns["TaxRate"].HeaderText = "Vergi Oranı";
                dgvUrunler.Columns["Model"].HeaderText = "Model";
                dgvUrunler.Columns["Category"].HeaderText = "Kategori";
                dgvUrunler.Columns["MarketPrice"].HeaderText = "MarketPrice";
                dgvUrunler.Columns["Price2"].HeaderText = "Price2";
                dgvUrunler.Columns["Price3"].HeaderText = "Price3";
                dgvUrunler.Columns["Price4"].HeaderText = "Price4";
                dgvUrunler.Columns["Price5"].HeaderText = "Price5";
                dgvUrunler.Columns["ProductId"].Width = 74;
                dgvUrunler.Columns["EslestirildiMi"].Width = 60;
                // A name that matches no column returns null, and setting a property on it throws.
                // Every name used must exist on the bound type, in its case.
                dgvUrunler.Columns["Description"].Width = 100;
                dgvUrunler.Columns["Code"].Width = 100;
                dgvUrunler.Columns["Code2"].Width = 80;
                dgvUrunler.Columns["Barcode"].Width = 100;
                dgvUrunler.Columns["Name"].Width = 150;
                dgvUrunler.Columns["Subtitle"].Width = 130;
                dgvUrunler.Columns["Price"].Width = 60;
                dgvUrunler.Columns["Quantity"].Width = 60;
                dgvUrunler.Columns["Brand"].Width = 80;
                dgvUrunler.Columns["TaxRate"].Width = 60;
                dgvUrunler.Columns["Model"].Width = 80;
                dgvUrunler.Columns["Category"].Width = 100;
                dgvUrunler.Columns["CreationTime"].Width = 80;
                dgvUrunler.Columns["MarketPrice"].Width = 70;
                dgvUrunler.Columns["Price2"].Width = 60;
                dgvUrunler.Columns["Price3"].Width = 60;
                dgvUrunler.Columns["Price4"].Width = 60;
                dgvUrunler.Columns["Price5"].Width = 60;
                // A format string applies only when the cell value is formattable, such as a
                // DateTime. A plain string value is shown unchanged.
                dgvUrunler.Columns["CreationTime"].DefaultCellStyle.Format = "dd.MM.yyyy";
            }
            else
            {
                dgvUrunler.Columns["id"].Visible = false;
                dgvUrunler.Columns["status"].Visible = false;
                dgvUrunler.Columns["product_type"].Visible = false;
                dgvUrunler.Columns["send_api"].Visible = false;
                dgvUrunler.Columns["group"].Visible = false;
                dgvUrunler.Columns["price2WithVAT"].Visible = false;
                dgvUrunler.Columns["price3WithVAT"].Visible = false;
                dgvUrunler.Columns["price4WithVAT"].Visible = false;
                dgvUrunler.Columns["price5WithVAT"].Visible = false;
                dgvUrunler.Columns["price6WithVAT"].Visible = false;
                dgvUrunler.Columns["price7WithVAT"].Visible = false;
                dgvUrunler.Columns["price8WithVAT"].Visible = false;
                dgvUrunler.Columns["n11_priceWithVAT"].Visible = false;
                dgvUrunler.Columns["hb_priceWithVAT"].Visible = false;
                dgvUrunler.Columns["gg_buyNowPriceWithVAT"].Visible = false;
                dgvUrunler.Columns["supplier"].Visible = false;
                dgvUrunler.Columns["productCode"].HeaderText = "Ürün Kodu";
                dgvUrunler.Columns["description"].HeaderText = "Açıklama";
                dgvUrunler.Columns["barcode"].HeaderText = "Barkod";
                dgvUrunler.Columns["name"].HeaderText = "Adı";
                dgvUrunler.Columns["brand"].HeaderText = "Marka";
                dgvUrunler.Columns["quantity"].HeaderText = "Miktar";
                dgvUrunler.Columns["currencyType"].HeaderText = "Para Birimi";
                dgvUrunler.Columns["kdv_id"].HeaderText = "KDV";
                dgvUrunler.Columns["price1WithVAT"].HeaderText = "Fiyat";
                dgvUrunler.Columns["date_change"].HeaderText = "Değiştirilme Tarihi";
                dgvUrunler.Columns["date_add"].HeaderText = "Oluşturma Tarihi";
                dgvUrunler.Columns["alan1"].HeaderText = "Alan 1";
                dgvUrunler.Columns["alan2"].HeaderText = "Alan 2";
                dgvUrunler.Columns["alan3"].HeaderText = "Alan 3";
                dgvUrunler.Columns["alan4"].HeaderText = "Alan 4";
                dgvUrunler.Columns["alan5"].HeaderText = "Alan 5";
                dgvUrunler.Columns["EslestirildiMi"].Width = 10;
                dgvUrunler.Columns["productCode"].Width = 100;
                dgvUrunler.Columns["description"].Width = 120;
                dgvUrunler.Columns["barcode"].Width = 100;
                dgvUrunler.Columns["name"].Width = 150;
                dgvUrunler.Columns["brand"].Width = 100;
                dgvUrunler.Columns["quantity"].Width = 60;
                dgvUrunler.Columns["currencyType"].Width = 60;
                dgvUrunler.Columns["kdv_id"].Width = 60;
                dgvUrunler.Columns["price1WithVAT"].Width = 60;
                dgvUrunler.Columns["date_change"].Width = 100;
                dgvUrunler.Columns["date_add"].Width = 100;
                dgvUrunler.Columns["alan1"].Width = 70;
                dgvUrunler.Columns["alan2"].Width = 70;
                dgvUrunler.Columns["alan3"].Width = 70;
                dgvUrunler.Columns["alan4"].Width = 70;
                dgvUrunler.Columns["alan5"].Width = 70;
                // Cuts each date_change and date_add text at the first space, keeping only the
                // part before it. For example "A B" becomes "A", and a value with no space is kept
                // whole. Each of these cells must hold a non-null value, because ToString is
                // called on it.
                foreach (DataGridViewRow item in dgvUrunler.Rows)
                {
                    item.Cells["date_change"].Value = item.Cells["date_change"].Value.ToString().Substring(0, item.Cells["date_change"].Value.ToString().IndexOf(" ") < 0 ? item.Cells["date_change"].Value.ToString().Length : item.Cells["date_change"].Value.ToString().IndexOf(" "));
                    item.Cells["date_add"].Value = item.Cells["date_add"].Value.ToString().Substring(0, item.Cells["date_add"].Value.ToString().IndexOf(" ") < 0 ? item.Cells["date_add"].Value.ToString().Length : item.Cells["date_add"].Value.ToString().IndexOf(" "));
                }
            }
        }
        /// <summary>
        /// Marks grid rows that already have a stored link. Rows whose urun_bilgi is empty or the
        /// literal text null are skipped, and the two queries differ only in the null function each
        /// database accepts (IFNULL for MySQL, IIF for the other). The method only ever sets the
        /// checkbox to true, so a tick stays until the grid is rebound.
        /// </summary>
        public void UrunEslestirildiMi()
        {
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                dtEntegrasyonStoklar = VeriServisleri.goster("select urun_bilgi from stok_eticaret where entegrasyonTur = '" + E_TicaretServisleri.entegrasyonTur.ToString() + "' and trim(ifnull(urun_bilgi,'')) not in ('', 'null')", false).Tables[0];
            else
                dtEntegrasyonStoklar = VeriServisleri.goster("select urun_bilgi from stok_eticaret where entegrasyonTur = '" + E_TicaretServisleri.entegrasyonTur.ToString() + "' and trim(IIF(urun_bilgi Is Null, '', urun_bilgi)) not in ('', 'null')", false).Tables[0];
            if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
            {
                // Pairs every stored row with every grid row and deserializes the stored JSON once
                // per pair, so the work grows as stored rows times grid rows; for example 50 links
                // and 100 rows give 5000 deserializations. A pair matches when the stored
                // ProductId text equals the grid's ProductId cell text.
                foreach (DataGridViewRow satir in dtEntegrasyonStoklar.Rows.Cast<DataRow>().SelectMany(item => dgvUrunler.Rows.Cast<DataGridViewRow>(), (item, item2) => new { item, item2 }).Select(b => new { b, aa = JsonConvert.DeserializeObject<Product>(b.item.ItemArray[0].ToString()) }).Where(b => b.aa.ProductId.ToString() == b.b.item2.Cells["ProductId"].Value.ToString()).Select(b => b.b.item2))
                {
                    satir.Cells["EslestirildiMi"].Value = true;
                }
            }
            else
            {
                // Same pairing for the other integration, with the stored object's id compared to
                // the grid's id cell.
                foreach (DataGridViewRow satir in dtEntegrasyonStoklar.Rows.Cast<DataRow>().SelectMany(item => dgvUrunler.Rows.Cast<DataGridViewRow>(), (item, item2) => new { item, item2 }).Select(b => new { b, aa = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.PorductList>(b.item.ItemArray[0].ToString()) }).Where(b => b.aa.id.ToString() == b.b.item2.Cells["id"].Value.ToString()).Select(b => b.b.item2))
                {
                    satir.Cells["EslestirildiMi"].Value = true;
                }
            }
        }
        /// <summary>
        /// Loads the product sources for the API code and binds them to cbKaynaklar, showing Name
        /// and using ProductSourceId as the value. It returns the Result of the service reply, or
        /// the Result of a new Sonuc when the call throws.
        /// </summary>
        async Task<bool> GetSource()
        {
            bool product = await Task.Run(() =>
            {
                // The lambda runs on a thread-pool thread, and WinForms controls may only be
                // touched on the thread that created them, so every UI change here goes through
                // BeginInvoke.
                pnlLoading.BeginInvoke(new Action(() => pnlLoading.Visible = true));
                Sonuc result = new Sonuc();
                try
                {
                    var t = new ProductSources()
                    {
                        ApiCode = E_TicaretServisleri.ApiCode
                    };
                    result = E_TicaretServisleri.GetSources(t);
                    if (result.Result)
                    {
                        cbKaynaklar.BeginInvoke(new Action(() =>
                        {
                            // ToList binds a separate list rather than the response object itself.
                            cbKaynaklar.DataSource = ((List<ProductSources>)result.Response).ToList();
                            cbKaynaklar.DisplayMember = "Name";
                            cbKaynaklar.ValueMember = "ProductSourceId";
                        }));
                    }
                    pnlLoading.BeginInvoke(new Action(() => pnlLoading.Visible = false));
                    return result.Result;
                }
                catch (Exception ex)
                {
                    result.ErrorMessage = ex.Message;
                    return result.Result;
                }
            });
            return product;
        }
        /// <summary>
        /// For StockMount, it asks the service for the products of the source selected in
        /// cbKaynaklar.
        /// </summary>
        async Task<bool> GetProducts()
        {
            // Only StockMount lists by product source; the other integrations refresh their own list.
            if (E_TicaretServisleri.entegrasyonTur != eTicaretEntegrasyonTur.StockMount)
                return await GetProductsElnovan();
            bool product = await Task.Run(() =>
             {
                 E_TicaretClass.Sonuc result = new Sonuc();
                 try
                 {
                     var t = new GetProduct()
                     {
                         ApiCode = E_TicaretServisleri.ApiCode,
                         ProductSourceId = ((ProductSources)cbKaynaklar.SelectedItem).ProductSourceId
                     };
                     result = E_TicaretServisleri.GetProducts(t);
                     if (result.Result)
                     {
                         // These calls run on the UI thread in the order they were posted.
                         // Clearing DataSource first makes the grid rebuild its columns from the
                         // new list, and DgvDuzenle and UrunEslestirildiMi then run against those
                         // new columns.
                         dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = null));
                         dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = ((GetProduct)result.Response).Products.ToList()));
                         dgvUrunler.BeginInvoke(new Action(() => DgvDuzenle()));
                         dgvUrunler.BeginInvoke(new Action(() => UrunEslestirildiMi()));
                         // The label shows TotalProductCount from the reply, not the number of
                         // rows bound.
                         lblUrunSayi.BeginInvoke(new Action(() => lblUrunSayi.Text = ((GetProduct)result.Response).TotalProductCount.ToString()));
                     }
                     // The loader is hidden whether the reply succeeded or not. The exception path
                     // skips this line, and btnUrunGetir_Click hides the loader again after its
                     // await.
                     pnlLoading2.BeginInvoke(new Action(() => pnlLoading2.Visible = false));
                     return result.Result;
                 }
                 catch (Exception ex)
                 {
                     result.ErrorMessage = ex.Message;
                     return result.Result;
                 }
             });
            return product;
        }
        /// <summary>
        /// Loads page index of the non-StockMount product list and binds it. It is called only from
        /// the paging handlers, and they run UrunEslestirildiMi after the await.
        /// </summary>
        async Task<bool> GetProductsEntegra()
        {
            bool product = await Task.Run(() =>
            {
                E_TicaretClass.Sonuc result = new Sonuc();
                try
                {
                    result = E_TicaretServisleri.GetProductsEntegra(index);
                    if (result.Result)
                    {
                        dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = null));
                        dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = ((E_TicaretClass.EntegraClass.EntegraProduct)result.Response).porductList.ToList()));
                        dgvUrunler.BeginInvoke(new Action(() => DgvDuzenle()));
                        // The pager's total becomes the number of items on the returned page; for
                        // example, a page of 100 items sets 100.
                        ucSayfalama.BeginInvoke(new Action(() => ucSayfalama.TotalItemCount = ((E_TicaretClass.EntegraClass.EntegraProduct)result.Response).porductList.Count.ToInt()));
                    }
                    pnlLoading2.BeginInvoke(new Action(() => pnlLoading2.Visible = false));
                    return result.Result;
                }
                catch (Exception ex)
                {
                    result.ErrorMessage = ex.Message;
                    return result.Result;
                }
            });
            return product;
        }
        /// <summary>
        /// Loads page index through the service that returns
        /// DataResult&lt;List&lt;MyProduct&gt;&gt; and uses its success flag. Unlike GetProducts,
        /// it posts no UrunEslestirildiMi call, so callers mark links after awaiting it.
        /// </summary>
        async Task<bool> GetProductsElnovan()
        {
            bool product = await Task.Run(() =>
            {
                DataResult<List<MyProduct>> result = new DataResult<List<MyProduct>>();
                try
                {
                    result = E_TicaretServisleri.GetProductsElnovan(index);
                    if (result.success)
                    {
                        dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = null));
                        dgvUrunler.BeginInvoke(new Action(() => dgvUrunler.DataSource = ((List<MyProduct>)result.data).ToList()));
                        dgvUrunler.BeginInvoke(new Action(() => DgvDuzenle()));
                        ucSayfalama.BeginInvoke(new Action(() => ucSayfalama.TotalItemCount = result.data.Count.ToInt()));
                    }
                    pnlLoading2.BeginInvoke(new Action(() => pnlLoading2.Visible = false));
                    return result.success;
                }
                catch (Exception ex)
                {
                    result.message = ex.Message;
                    return result.success;
                }
            });
            return product;
        }
        /// <summary>
        /// Runs on the calling thread with the cached _productId. It shows a message and returns
        /// true only when the service reports success. A failed reply or an exception returns false
        /// without a message, and the error text is kept only in the local result.
        /// </summary>
        public bool DeleteProduct()
        {
            E_TicaretClass.Sonuc result = new Sonuc();
            try
            {
                var t = new Product()
                {
                    ApiCode = E_TicaretServisleri.ApiCode,
                    ProductId = _productId
                };
                result = E_TicaretServisleri.DeleteProduct(t);
                if (result.Result)
                {
                    MessageBox.Show("Ürün silinmiştir.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Escapes text for use inside a single-quoted SQL literal. Quotes are doubled for both
        /// databases, and backslashes are doubled as well for MySQL; for example a'b\c becomes
        /// a''b\\c on MySQL and a''b\c otherwise. A null value is returned as null.
        /// </summary>
        private static string SqlMetinKacir(string deger)
        {
            if (deger == null) return deger;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                deger = deger.Replace("\\", "\\\\");
            return deger.Replace("'", "''");
        }

        private async void ETicaretUrunIslemlerifrm_Load(object sender, EventArgs e)
        {
            dtEntegrasyonStoklar = VeriServisleri.goster("select urun_bilgi from stok_eticaret where entegrasyonTur = '" + E_TicaretServisleri.entegrasyonTur.ToString() + "'", false).Tables[0];
            dgvUrunler.Columns.Add(VeriServisleri.dgvChecboxEkle("EslestirildiMi", "Eşleştirildi Mi"));
            dgvUrunler.Columns["EslestirildiMi"].DisplayIndex = 0;
            // StockMount lists the products of the source picked in cbKaynaklar, so the sources come first.
            if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
                await GetSource();
            // Runs btnUrunGetir_Click as if the button were clicked. For StockMount, the source
            // list was bound by a BeginInvoke posted before GetSource finished, so a source is
            // already selectable when products are requested.
            btnUrunGetir.PerformClick();

        }

        private async void btnUrunGetir_Click(object sender, EventArgs e)
        {
            pnlLoading2.Visible = true;
            // The grid updates inside GetProducts are posted with BeginInvoke before the
            // task completes. The continuation after this await is queued on the UI thread after
            // them, so the grid is already bound and formatted when UrunEslestirildiMi runs.
            bool durum = await GetProducts();
            UrunEslestirildiMi();
            // Hides the loader also when GetProducts threw, because that path never hides it.
            pnlLoading2.Visible = false;

        }

        /// <summary>
        /// Opens the add dialog with false and does not reload the list after it closes.
        /// </summary>
        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            ETicaretUrunEklefrm urunEklefrm = new ETicaretUrunEklefrm(false);
            urunEklefrm.ShowDialog();
        }

        /// <summary>
        /// Both cached objects are passed, but RowEnter fills only the one for the current
        /// integration. The other keeps its earlier value, or null if it was never set.
        /// </summary>
        private void btnUrunDuzenle_Click(object sender, EventArgs e)
        {
            if (_productId == 0)
            {
                MessageBox.Show("Lütfen listeden ürün seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ETicaretUrunEklefrm urunEklefrm = new ETicaretUrunEklefrm(_productId);
            urunEklefrm.product = _product;
            urunEklefrm.productEntegra = _porductList;
            urunEklefrm.ShowDialog();

        }

        /// <summary>
        /// Handles real row events and manual calls with a null e, in which case it reads the
        /// single selected row. MultiSelect is off and FullRowSelect is on, so at most one row is
        /// selected.
        /// </summary>
        private void dgvUrunler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = 0;
            if (dgvUrunler.Rows.Count == 0) return;
            if (e == null)
            {
                if (dgvUrunler.CurrentCell == null) return;
                rowindex = dgvUrunler.SelectedRows[0].Index;
            }
            else
            {
                rowindex = e.RowIndex;
            }
            if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
            {
                // Reads the column at collection position 1 rather than by name, so the order of
                // columns and bound properties decides which value becomes _productId.
                _productId = dgvUrunler.Rows[rowindex].Cells[1].Value.TryToInt();
                _quantity = dgvUrunler.Rows[rowindex].Cells["Quantity"].Value.TryToInt();
                _product = new Product();
                _product = (Product)dgvUrunler.Rows[rowindex].DataBoundItem;
                _productIndex = rowindex;
                // The column layout is applied again on every row entry in this branch.
                DgvDuzenle();
                // Convert.ToBoolean returns false for a null cell, so a row that was never ticked
                // counts as not linked.
                urunEslestirildiMi = Convert.ToBoolean(dgvUrunler.Rows[rowindex].Cells["EslestirildiMi"].Value);
                // Writes the selected product's code and name, together with the edit mode
                // "duzelt", into shared static fields of VeriServisleri that other forms can read.
                VeriServisleri.satisYapEkleDuzenleMi = "duzelt";
                VeriServisleri.satisYapUrun_Urun_Kodu = dgvUrunler.Rows[rowindex].Cells["Code"].Value.ToString();
                VeriServisleri.satisYapUrun_Ad = dgvUrunler.Rows[rowindex].Cells["Name"].Value.ToString();
            }
            else
            {
                _productId = dgvUrunler.Rows[rowindex].Cells[1].Value.TryToInt();
                _quantity = dgvUrunler.Rows[rowindex].Cells["quantity"].Value.TryToInt();
                _productEntegraCode = dgvUrunler.Rows[rowindex].Cells["productCode"].Value.ToString();
                _porductList = new E_TicaretClass.EntegraClass.PorductList();
                _porductList = (E_TicaretClass.EntegraClass.PorductList)dgvUrunler.Rows[rowindex].DataBoundItem;
                _productIndex = rowindex;
                urunEslestirildiMi = Convert.ToBoolean(dgvUrunler.Rows[rowindex].Cells["EslestirildiMi"].Value);
            }

        }

        /// <summary>
        /// After the user confirms and the delete succeeds, the list is reloaded. _productId still
        /// holds the deleted id until another row is entered.
        /// </summary>
        private async void btnUrunSil_Click(object sender, EventArgs e)
        {
            if (_productId == 0)
            {
                MessageBox.Show("Lütfen listeden ürün seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult sonuc = MessageBox.Show("Seçili olan ürün silinecektir. Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (sonuc == DialogResult.OK)
            {
                if (DeleteProduct())
                {
                    await GetProducts();
                }
            }
        }

        /// <summary>
        /// Opens the stock movement form with operation index 0, which this button presents as
        /// stock in. The list is reloaded after the dialog closes, whatever its result.
        /// </summary>
        private async void btnGirisYap_Click(object sender, EventArgs e)
        {
            if (_productId == 0)
            {
                MessageBox.Show("Lütfen listeden ürün seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ETicaretUrunGirisCikisfrm frm = new ETicaretUrunGirisCikisfrm();
            frm._productId = _productId;
            frm._quantity = _quantity;
            frm._productCode = _productEntegraCode;
            frm.cbIslemTuru.SelectedIndex = 0;
            frm.ShowDialog();
            await GetProducts();
        }

        /// <summary>
        /// Same as stock in, but with operation index 1, which this button presents as stock out.
        /// </summary>
        private async void btnCikisYap_Click(object sender, EventArgs e)
        {
            if (_productId == 0)
            {
                MessageBox.Show("Lütfen listeden ürün seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ETicaretUrunGirisCikisfrm frm = new ETicaretUrunGirisCikisfrm();
            frm._productId = _productId;
            frm._quantity = _quantity;
            frm._productCode = _productEntegraCode;
            frm.cbIslemTuru.SelectedIndex = 1;
            frm.ShowDialog();
            await GetProducts();
        }

        /// <summary>
        /// Refuses to import a product that is already linked. Otherwise it opens the add dialog in
        /// import mode with the cached product objects.
        /// </summary>
        private void btnIceriAktar_Click_1(object sender, EventArgs e)
        {
            // Re-reads the selected row's link flag, which the warning below clears, as the
            // link button does.
            dgvUrunler_RowEnter(sender, null);
            if (urunEslestirildiMi)
            {
                MessageBox.Show("Seçili ürün daha önceden eşleştirildiği için tekrar bu işlemi gerçekleştiremezsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                urunEslestirildiMi = false;
            }
            else
            {
                ETicaretUrunEklefrm urunEklefrm = new ETicaretUrunEklefrm(true);
                urunEklefrm.product = _product;
                urunEklefrm.productEntegra = _porductList;
                DialogResult sonuc = urunEklefrm.ShowDialog();
                if (sonuc == DialogResult.OK)
                {
                    // Not awaited, so the next line runs while the reload is still in progress.
                    GetProducts();
                    // Stores the selected source id for later use, or 0 when no source is
                    // selected, for example because the combo box is empty under the
                    // non-StockMount integration.
                    E_TicaretServisleri.KaynakId = (cbKaynaklar.SelectedItem as ProductSources)?.ProductSourceId ?? 0;
                }
            }
        }

        /// <summary>
        /// Links the selected e-commerce product to a local stock record picked in the stock search
        /// dialog, after checking that the row is not already linked and that a product object is
        /// cached.
        /// </summary>
        private void btnUrunEslestir_Click(object sender, EventArgs e)
        {
            dgvUrunler_RowEnter(sender, null);
            UrunEslestirildiMi();
            if (urunEslestirildiMi)
            {
                MessageBox.Show("Seçili ürün daha önceden eşleştirildiği için tekrar bu işlemi gerçekleştiremezsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                urunEslestirildiMi = false;
            }
            else
            {
                if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
                {
                    if (_product == null)
                    {
                        MessageBox.Show("Ürün seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        urunEslestirildiMi = false;
                        return;
                    }
                }
                else
                {
                    if (_porductList == null)
                    {
                        MessageBox.Show("Ürün seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        urunEslestirildiMi = false;
                        return;
                    }
                }
                // The price and stock-only checkboxes are hidden for this use. After the dialog
                // returns OK, the chosen stock id is read from VeriServisleri.eticaretUrunStokId.
                SatisYapUrunBulfrm urunler = new SatisYapUrunBulfrm();
                urunler.chbAlisFiyatGoster.Visible = false;
                urunler.chbStoktaKalanlariGoster.Visible = false;
                urunler.Text = "E-Ticaret Ürün Eşleştir";
                // Set for the duration of the stock search dialog and cleared when it closes.
                VeriServisleri.eTicaretMi = true;
                if (urunler.ShowDialog() == DialogResult.OK)
                {
                    // The link row stores the whole cached product as JSON in urun_bilgi, together
                    // with the integration name and the trimmed product id and code.
                    // UrunEslestirildiMi later reads this JSON back.
                    Stok_ETicaret st = new Stok_ETicaret();
                    VeriServisleri.eTicaretMi = false;
                    if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.StockMount)
                    {
                        st = new Stok_ETicaret
                        {
                            stok_id = VeriServisleri.eticaretUrunStokId,
                            urun_bilgi = new JavaScriptSerializer().Serialize(_product),
                            entegrasyonTur = "StockMount",
                            product_id = _product.ProductId.ToString().Trim(),
                            product_code = _product.Code.Trim(),
                        };
                    }
                    else
                    {
                        st = new Stok_ETicaret
                        {
                            stok_id = VeriServisleri.eticaretUrunStokId,
                            urun_bilgi = new JavaScriptSerializer().Serialize(_porductList),
                            entegrasyonTur = "Entegra",
                            product_id = _porductList.id.Trim(),
                            product_code = _porductList.productCode.Trim(),
                        };
                    }
                    // The insert copies values from st into a new row only when no row exists for
                    // the same integration with the same trimmed product_id and product_code. If
                    // such a row exists, nothing is inserted, but the success message below is
                    // still shown. The id and code are placed in the check through SqlMetinKacir.
                    string insert = "";
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                        insert = "insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) select ?stok_id?, ?urun_bilgi?, ?entegrasyonTur?, ?product_id?, ?product_code? from dual where not exists (select 1 from stok_eticaret where ifnull(entegrasyonTur,'') = '" + st.entegrasyonTur + "' and Trim(ifnull(product_id,'')) = '" + SqlMetinKacir(st.product_id.Trim()) + "' and Trim(ifnull(product_code,'')) = '" + SqlMetinKacir(st.product_code.Trim()) + "')";
                    else
                        insert = "insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) select ?stok_id?, ?urun_bilgi?, ?entegrasyonTur?, ?product_id?, ?product_code? from dual where not exists (select 1 from stok_eticaret where IIF(entegrasyonTur Is Null, '', entegrasyonTur) = '" + st.entegrasyonTur + "' and Trim(IIF(product_id Is Null, '', product_id)) = '" + SqlMetinKacir(st.product_id.Trim()) + "' and Trim(IIF(product_code Is Null, '', product_code)) = '" + SqlMetinKacir(st.product_code.Trim()) + "')";
                    VeriServisleri.calistir(insert, st);
                    MessageBox.Show("Ürün eşleştirilme işlemi başarılı.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the links, then reloads the whole list through the Get button, which
                    // marks them again after binding.
                    UrunEslestirildiMi();
                    btnUrunGetir.PerformClick();
                }
                else
                    VeriServisleri.eTicaretMi = false;
            }
        }

        /// <summary>
        /// Moves to the next page, loads it, and marks links once the new rows are bound.
        /// </summary>
        private async void ucSayfalama_SonrakiSayfa(object sender, EventArgs e)
        {
            index++;
            await GetProductsEntegra();
            UrunEslestirildiMi();
        }

        /// <summary>
        /// Moves to the previous page, loads it, and marks links once the new rows are bound.
        /// </summary>
        private async void ucSayfalama_OncekiSayfa(object sender, EventArgs e)
        {
            index--;
            await GetProductsEntegra();
            UrunEslestirildiMi();
        }
    }
}
