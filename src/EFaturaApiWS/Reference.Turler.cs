// Reference.cs'in (arşiv e-fatura servisinin üretilmiş istemcisi) adını verdiği ama dosyada olmayan türler.
// Hiçbir yer bunların üyelerini okumaz.
namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS
{
    public enum CustomerType { }
    public enum CustomerOwnerType { }
    public enum PhoneType { }
    public enum InvoiceType1 { }
    public enum ArchiveInvoiceStatus { }
    public enum ArchiveInvoiceSendingStatus { }
    public enum ArchiveInvoiceReportSendingStatus { }
    public enum CanceledArchiveInvoiceReportSendingStatus { }
    public enum ArchiveInvoiceApprovalStatus { }

    public class Address { }
    public class AddressBookEntry { }
    public class ArchiveInvoiceDetail { }
    public class Dispatch { }
    public class ExtensionDataObject { }
    public class InvoiceAdditionalIdentityInfo { }
    public class InvoiceAttachment { }
    public class InvoiceExpense { }
    public class Payment { }
    public class Tax { }
    public class WebSellingInfo { }
}
