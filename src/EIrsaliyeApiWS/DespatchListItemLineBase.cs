namespace Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutboxDespatchListItemLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxDespatchListItemLine))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchListItemLineBase {
        
        private string despatchIdField;
        
        private int statusField;
        
        private string despatchLineIdField;
        
        private string unitCodeField;
        
        private System.Nullable<decimal> deliveredQuantityField;
        
        private string itemNameField;
        
        private string sellerItemIdentificationField;
        
        private string orderLineReferenceIdField;
        
        private System.Nullable<decimal> priceField;
        
        private System.Nullable<decimal> lineExtensionAmountField;
        
        private string timingComplaintField;
        
        private decimal receivedQuantityField;
        
        private decimal rejectedQuantityField;
        
        private string rejectReasonField;
        
        private string rejectReasonCodeField;
        
        private decimal shortQuantityField;
        
        private decimal oversupplyQuantityField;
        
        private System.Nullable<decimal> outstandingQuantityField;
        
        public string DespatchId {
            get {
                return this.despatchIdField;
            }
            set {
                this.despatchIdField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string DespatchLineId {
            get {
                return this.despatchLineIdField;
            }
            set {
                this.despatchLineIdField = value;
            }
        }
        
        public string UnitCode {
            get {
                return this.unitCodeField;
            }
            set {
                this.unitCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DeliveredQuantity {
            get {
                return this.deliveredQuantityField;
            }
            set {
                this.deliveredQuantityField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public string SellerItemIdentification {
            get {
                return this.sellerItemIdentificationField;
            }
            set {
                this.sellerItemIdentificationField = value;
            }
        }
        
        public string OrderLineReferenceId {
            get {
                return this.orderLineReferenceIdField;
            }
            set {
                this.orderLineReferenceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> LineExtensionAmount {
            get {
                return this.lineExtensionAmountField;
            }
            set {
                this.lineExtensionAmountField = value;
            }
        }
        
        public string TimingComplaint {
            get {
                return this.timingComplaintField;
            }
            set {
                this.timingComplaintField = value;
            }
        }
        
        public decimal ReceivedQuantity {
            get {
                return this.receivedQuantityField;
            }
            set {
                this.receivedQuantityField = value;
            }
        }
        
        public decimal RejectedQuantity {
            get {
                return this.rejectedQuantityField;
            }
            set {
                this.rejectedQuantityField = value;
            }
        }
        
        public string RejectReason {
            get {
                return this.rejectReasonField;
            }
            set {
                this.rejectReasonField = value;
            }
        }
        
        public string RejectReasonCode {
            get {
                return this.rejectReasonCodeField;
            }
            set {
                this.rejectReasonCodeField = value;
            }
        }
        
        public decimal ShortQuantity {
            get {
                return this.shortQuantityField;
            }
            set {
                this.shortQuantityField = value;
            }
        }
        
        public decimal OversupplyQuantity {
            get {
                return this.oversupplyQuantityField;
            }
            set {
                this.oversupplyQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OutstandingQuantity {
            get {
                return this.outstandingQuantityField;
            }
            set {
                this.outstandingQuantityField = value;
            }
        }
    }
}
