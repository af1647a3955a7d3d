/*
 * Describes orders and products in string-heavy form: EntegraOrders wraps a list of Order,
 * EntegraOrder wraps a single one, and each Order keeps its OrderProduct lines in order_product.
 * Nearly every field is a string, including ids, quantities, prices, rates, dates and flags, so
 * callers parse them before comparing or adding. Small spec and picture types and the
 * EntegraProduct wrapper sit alongside.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass
{
    /// <summary>
    /// One order line; amounts such as price, total, tax, discounts, commission and due amount are
    /// strings, so each must be parsed before arithmetic and is null when not set.
    /// </summary>
    public class OrderProduct
    {
        /// <summary>
        /// Ids are strings, so they compare as text rather than numbers: "10" sorts before "9".
        /// </summary>
        public string order_product_id { get; set; }
        public string order_id { get; set; }
        public string product_id { get; set; }
        public string name { get; set; }
        public string model { get; set; }
        /// <summary>
        /// Quantity is text too; quantity_decrease and packet_quantity are separate fields and
        /// nothing here ties them to it.
        /// </summary>
        public string quantity { get; set; }
        public string price { get; set; }
        public string total { get; set; }
        public string tax { get; set; }
        public string sellerdiscount { get; set; }
        public string malldiscount { get; set; }
        public string sellerinvoiceamount { get; set; }
        public string dueamount { get; set; }
        public string commission { get; set; }
        public string status { get; set; }
        public string tax_id { get; set; }
        public string store_stock_code { get; set; }
        public string store_stock_name { get; set; }
        public string store_order_status { get; set; }
        public string store_order_status_name { get; set; }
        public string quantity_decrease { get; set; }
        public string pricex { get; set; }
        public string currencyType { get; set; }
        public string priceIncludedTax { get; set; }
        public string product_option_value_id { get; set; }
        public string product_option_name { get; set; }
        public string product_option_value_name { get; set; }
        public string invoice_name { get; set; }
        public string store_stock_id { get; set; }
        public string ShippingType { get; set; }
        public string ShipmentProvider { get; set; }
        public string TrackingCode { get; set; }
        public string pov_productCode { get; set; }
        public string store_stock_varcode { get; set; }
        public string barcode { get; set; }
        public string product_type { get; set; }
        public string product_supplier { get; set; }
        public string packet_id { get; set; }
        public string packet_code { get; set; }
        public string packet_price { get; set; }
        public string packet_tax_id { get; set; }
        public string packet_quantity { get; set; }
        public string note { get; set; }
        public string supplier { get; set; }
        public string supplier_id { get; set; }
        public string commission_rate { get; set; }
        public string discount_rate { get; set; }
        public string first_price { get; set; }
        /// <summary>
        /// Flags such as is_fulfillment are strings, so they are tested by their text rather than
        /// as booleans.
        /// </summary>
        public string is_fulfillment { get; set; }
        /// <summary>
        /// Typed object, so entries keep whatever form they were given; callers must check each
        /// entry's type before use.
        /// </summary>
        public List<object> variation_values { get; set; }
    }
    /// <summary>
    /// One order with customer, invoice and shipping details, totals, cargo, invoice and
    /// fulfillment states and timestamps, all strings except the order_product list.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Not initialized here, so it is null unless set; iterate only after a null check.
        /// </summary>
        public List<OrderProduct> order_product { get; set; }
        public string id { get; set; }
        public string no { get; set; }
        public string datetime { get; set; }
        public string entegration { get; set; }
        public string status { get; set; }
        public string customer_id { get; set; }
        public string company { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string email { get; set; }
        public string mobil_phone { get; set; }
        public string telephone { get; set; }
        public string fax { get; set; }
        public string invoice_address { get; set; }
        public string invoice_city { get; set; }
        public string ship_address { get; set; }
        public string ship_city { get; set; }
        public string sync { get; set; }
        public string tax_office { get; set; }
        public string tax_number { get; set; }
        public string invoice_district { get; set; }
        public string invoice_fullname { get; set; }
        public string invoice_postcode { get; set; }
        public string invoice_tel { get; set; }
        public string invoice_gsm { get; set; }
        public string ship_district { get; set; }
        public string ship_fullname { get; set; }
        public string ship_postcode { get; set; }
        public string ship_tel { get; set; }
        public string ship_gsm { get; set; }
        /// <summary>
        /// total, discount, grand_total and tax are separate strings; nothing here computes one
        /// from the others, so each is read as given.
        /// </summary>
        public string total { get; set; }
        public string discount { get; set; }
        public string tc_id { get; set; }
        public string order_number { get; set; }
        public string supplier { get; set; }
        public string supplier_id { get; set; }
        public string invoice_date { get; set; }
        public string ship_date { get; set; }
        public string invoice_print { get; set; }
        public string ship_print { get; set; }
        public string cargo_code { get; set; }
        public string cargo_fee_type { get; set; }
        public string cargo_company { get; set; }
        public string grand_total { get; set; }
        public string tax { get; set; }
        public string customer_code { get; set; }
        public string store_order_status { get; set; }
        public string store_order_status_name { get; set; }
        public string invoice_number { get; set; }
        public string ship_number { get; set; }
        public string username { get; set; }
        /// <summary>
        /// Exchange rates are strings as well and must be parsed before converting any amount.
        /// </summary>
        public string eur_rate { get; set; }
        public string usd_rate { get; set; }
        public string paymentType { get; set; }
        public string order_prefix { get; set; }
        public string delivery_method { get; set; }
        public string guid { get; set; }
        public string ship_price { get; set; }
        public string currencyType { get; set; }
        public string currency_rate { get; set; }
        public string erp_order_number { get; set; }
        public string erp_error { get; set; }
        public string erp_message { get; set; }
        public string bank_code { get; set; }
        /// <summary>
        /// A string here, while MyOrder.Installment is an int, so copying it across needs parsing.
        /// </summary>
        public string installment { get; set; }
        public string marketing_sync { get; set; }
        public string invoice_country { get; set; }
        public string ship_country { get; set; }
        public string invoice_country_code { get; set; }
        public string ship_country_code { get; set; }
        public string supplier_order_id { get; set; }
        public string cargo_code2 { get; set; }
        public string cargo_sync { get; set; }
        public string total_commission_include_tax { get; set; }
        public string supplier_packet_id { get; set; }
        public string total_paid_price { get; set; }
        public string payment_status { get; set; }
        public string cargo_follow_url { get; set; }
        public string cargo_finally_statu { get; set; }
        public string cargo_send_date { get; set; }
        public string coupon_price { get; set; }
        public string note { get; set; }
        public string cargo_barcode_raw { get; set; }
        public string cargo_packet_quantity { get; set; }
        public string cargo_error_message { get; set; }
        public string gib_number { get; set; }
        public string tracking_number_sync { get; set; }
        public string cargo_cancel_sync { get; set; }
        public string cargo_service_information { get; set; }
        public string morhipo_order_statu { get; set; }
        public string fulfillment { get; set; }
        public string fulfillment_sync { get; set; }
        public string fulfillment_code { get; set; }
        public string fulfillment_error_message { get; set; }
        public string ettn { get; set; }
        public string send_efatura { get; set; }
        public string cargo_delivery_status_sync { get; set; }
        public string create_common_label_sync { get; set; }
        public string order_process { get; set; }
        /// <summary>
        /// date_add and date_change are plain strings, so comparing them as dates needs parsing
        /// first.
        /// </summary>
        public string date_add { get; set; }
        public string date_change { get; set; }
        public string is_fulfillment { get; set; }
    }
    /// <summary>
    /// List wrapper for many orders, as against EntegraOrder below, which wraps a single one.
    /// </summary>
    public class EntegraOrders
    {
        public List<Order> orders { get; set; }
    }
    public class EntegraOrder
    {
        public Order order { get; set; }
    }
    /// <summary>
    /// Name and value of a variation attribute, both strings.
    /// </summary>
    public class VariationSpec
    {
        public string name { get; set; }
        public string value { get; set; }
    }
    public class VariationPicture
    {
        public string url { get; set; }
    }
    /// <summary>
    /// Holds one picture reference in its picture property; also used by the List product entry in
    /// EntegraCreateProductVariationSpec.cs.
    /// </summary>
    public class Picture
    {
        public string picture { get; set; }
    }
    /// <summary>
    /// Wraps a product list in its single porductList property.
    /// </summary>
    public class EntegraProduct
    {
        public List<PorductList> porductList { get; set; }
    }
}
