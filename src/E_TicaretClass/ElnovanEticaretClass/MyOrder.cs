/*
 * Models one order: customer contact, invoice and shipping address fields, payment and cargo
 * details, status, totals and its order lines. Total, Tax and TotalIncludedTax are decimal, and
 * Status and Installment are int. OrderDate and Discount stay strings. The constructor prepares
 * only the line list; every other member keeps its default until assigned.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
    public class MyOrder
    {
        /// <summary>
        /// Starts OrderLines as an empty list so lines can be added at once; a caller that later
        /// assigns null replaces it.
        /// </summary>
        public MyOrder()
        {
            OrderLines = new List<MyOrderLine>();
        }
        public string Supplier { get; set; }
        public int StoreId { get; set; }
        public string OrderId { get; set; }
        public string Company { get; set; }
        public string Fullname { get; set; }
        public string Nickname { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }
        public string Phone { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceDistrict { get; set; }
        public string InvoiceFullname { get; set; }
        public string InvoicePostcode { get; set; }
        public string InvoiceTel { get; set; }
        public string InvoiceGsm { get; set; }
        public string ShipAddress { get; set; }
        public string ShipCity { get; set; }
        public string ShipDistrict { get; set; }
        public string ShipFullname { get; set; }
        public string ShipPostcode { get; set; }
        public string ShipTel { get; set; }
        public string ShipGsm { get; set; }
        public string TaxOffice { get; set; }
        /// <summary>
        /// A string, not a decimal like Total, so it must be parsed before any arithmetic.
        /// </summary>
        public string Discount { get; set; }
        public string PaymentType { get; set; }
        public string CargoCode { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string Cargo { get; set; }
        public string CargoPaymentMethod { get; set; }
        public string Bank { get; set; }
        public int Installment { get; set; }
        public string TaxNumber { get; set; }
        public string TaxAuthority { get; set; }
        public string Notes { get; set; }
        public string OrderDate { get; set; }
        public int Status { get; set; }
        public string StatusDescription { get; set; }
        public decimal Total { get; set; }
        public decimal Tax { get; set; }
        public decimal TotalIncludedTax { get; set; }
        public List<MyOrderLine> OrderLines { get; set; }
        /// <summary>
        /// Not created by the constructor, so MyExtraPay is null until assigned.
        /// </summary>
        public MyExtraPay MyExtraPay { get; set; }
    }
}
