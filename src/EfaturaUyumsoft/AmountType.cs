using System.Xml.Serialization;

namespace Csharp_Elnovan_Muhasebe.EfaturaUyumsoft
{
    // The UBL amount types that AmountType1 (Class1.cs) derives from and includes; no member of them is used.
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2")]
    [XmlIncludeAttribute(typeof(AmountType1))]
    public class AmountType {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AdvertisementAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AllowanceTotalAmountType : AmountType1 {
    }

    [XmlTypeAttribute(TypeName="AmountType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AmountType2 : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AnnualAverageAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AverageAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AverageSubsequentContractAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class BalanceAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class BaseAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CallBaseAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CallExtensionAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class ChargeTotalAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CorporateStockAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CorrectionAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CorrectionUnitAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class CreditLineAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DebitLineAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DeclaredCarriageValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DeclaredCustomsValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DeclaredForCarriageValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DeclaredStatisticsValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class DocumentationFeeAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class EstimatedAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class EstimatedOverallContractAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class FaceValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class FeeAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class FreeOnBoardValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class HigherTenderAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class InsurancePremiumAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class InsuranceValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class InventoryValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class LiabilityAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class LowerTenderAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class MarketValueAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class MaximumAdvertisementAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class MaximumAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class MaximumPaidAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class MinimumAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PaidAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PartyCapacityAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PayableAlternativeAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PayableAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PayableRoundingAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PenaltyAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PerUnitAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PrepaidAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PriceAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class RequiredFeeAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class RoundingAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class SettlementDiscountAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxEnergyAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxEnergyBalanceAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxEnergyOnAccountAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxExclusiveAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxInclusiveAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TaxableAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class ThresholdAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalBalanceAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalCreditAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalDebitAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalInvoiceAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalPaymentAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalTaskAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TotalTaxAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class TransactionCurrencyTaxAmountType : AmountType1 {
    }

    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class ValueAmountType : AmountType1 {
    }
}
