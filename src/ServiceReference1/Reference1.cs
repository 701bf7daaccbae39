namespace jalviBex.ServiceReference1 {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class RememberMeIDInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalRememberMeIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalRememberMeID {
            get {
                return this.externalRememberMeIDField;
            }
            set {
                this.externalRememberMeIDField = value;
                this.RaisePropertyChanged("ExternalRememberMeID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class IdentityTokenInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accessTokenField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
                this.RaisePropertyChanged("AccessToken");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class PaymentDirectivesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MerchantPullPaymentCodeType paymentTypeField;
        
        private bool paymentTypeFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MerchantPullPaymentCodeType PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTypeSpecified {
            get {
                return this.paymentTypeFieldSpecified;
            }
            set {
                this.paymentTypeFieldSpecified = value;
                this.RaisePropertyChanged("PaymentTypeSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class OrderDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private BasicAmountType maxAmountField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BasicAmountType MaxAmount {
            get {
                return this.maxAmountField;
            }
            set {
                this.maxAmountField = value;
                this.RaisePropertyChanged("MaxAmount");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class BillingApprovalDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ApprovalTypeType approvalTypeField;
        
        private ApprovalSubTypeType approvalSubTypeField;
        
        private bool approvalSubTypeFieldSpecified;
        
        private OrderDetailsType orderDetailsField;
        
        private PaymentDirectivesType paymentDirectivesField;
        
        private string customField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApprovalTypeType ApprovalType {
            get {
                return this.approvalTypeField;
            }
            set {
                this.approvalTypeField = value;
                this.RaisePropertyChanged("ApprovalType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApprovalSubTypeType ApprovalSubType {
            get {
                return this.approvalSubTypeField;
            }
            set {
                this.approvalSubTypeField = value;
                this.RaisePropertyChanged("ApprovalSubType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalSubTypeSpecified {
            get {
                return this.approvalSubTypeFieldSpecified;
            }
            set {
                this.approvalSubTypeFieldSpecified = value;
                this.RaisePropertyChanged("ApprovalSubTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OrderDetailsType OrderDetails {
            get {
                return this.orderDetailsField;
            }
            set {
                this.orderDetailsField = value;
                this.RaisePropertyChanged("OrderDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PaymentDirectivesType PaymentDirectives {
            get {
                return this.paymentDirectivesField;
            }
            set {
                this.paymentDirectivesField = value;
                this.RaisePropertyChanged("PaymentDirectives");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class SetDataRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BillingApprovalDetailsType[] billingApprovalDetailsField;
        
        private BuyerDetailType buyerDetailField;
        
        private InfoSharingDirectivesType infoSharingDirectivesField;
        
        private bool retrieveShippingAddressField;
        
        private bool retrieveShippingAddressFieldSpecified;
        
        private UserChannelCodeType userChannelField;
        
        private bool userChannelFieldSpecified;
        
        private bool reqConfirmShippingField;
        
        private bool reqConfirmShippingFieldSpecified;
        
        private PaymentDetailsType[] paymentDetailsField;
        
        private ExternalPartnerTrackingDetailsType externalPartnerTrackingDetailsField;
        
        private string uRIField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BillingApprovalDetails", Order=0)]
        public BillingApprovalDetailsType[] BillingApprovalDetails {
            get {
                return this.billingApprovalDetailsField;
            }
            set {
                this.billingApprovalDetailsField = value;
                this.RaisePropertyChanged("BillingApprovalDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BuyerDetailType BuyerDetail {
            get {
                return this.buyerDetailField;
            }
            set {
                this.buyerDetailField = value;
                this.RaisePropertyChanged("BuyerDetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoSharingDirectivesType InfoSharingDirectives {
            get {
                return this.infoSharingDirectivesField;
            }
            set {
                this.infoSharingDirectivesField = value;
                this.RaisePropertyChanged("InfoSharingDirectives");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool RetrieveShippingAddress {
            get {
                return this.retrieveShippingAddressField;
            }
            set {
                this.retrieveShippingAddressField = value;
                this.RaisePropertyChanged("RetrieveShippingAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveShippingAddressSpecified {
            get {
                return this.retrieveShippingAddressFieldSpecified;
            }
            set {
                this.retrieveShippingAddressFieldSpecified = value;
                this.RaisePropertyChanged("RetrieveShippingAddressSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UserChannelCodeType UserChannel {
            get {
                return this.userChannelField;
            }
            set {
                this.userChannelField = value;
                this.RaisePropertyChanged("UserChannel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserChannelSpecified {
            get {
                return this.userChannelFieldSpecified;
            }
            set {
                this.userChannelFieldSpecified = value;
                this.RaisePropertyChanged("UserChannelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ReqConfirmShipping {
            get {
                return this.reqConfirmShippingField;
            }
            set {
                this.reqConfirmShippingField = value;
                this.RaisePropertyChanged("ReqConfirmShipping");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReqConfirmShippingSpecified {
            get {
                return this.reqConfirmShippingFieldSpecified;
            }
            set {
                this.reqConfirmShippingFieldSpecified = value;
                this.RaisePropertyChanged("ReqConfirmShippingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentDetails", Order=6)]
        public PaymentDetailsType[] PaymentDetails {
            get {
                return this.paymentDetailsField;
            }
            set {
                this.paymentDetailsField = value;
                this.RaisePropertyChanged("PaymentDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ExternalPartnerTrackingDetailsType ExternalPartnerTrackingDetails {
            get {
                return this.externalPartnerTrackingDetailsField;
            }
            set {
                this.externalPartnerTrackingDetailsField = value;
                this.RaisePropertyChanged("ExternalPartnerTrackingDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
                this.RaisePropertyChanged("URI");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class ExternalPartnerTrackingDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalPartnerSegmentIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalPartnerSegmentID {
            get {
                return this.externalPartnerSegmentIDField;
            }
            set {
                this.externalPartnerSegmentIDField = value;
                this.RaisePropertyChanged("ExternalPartnerSegmentID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class ExecuteCheckoutOperationsRequestDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tokenField;
        
        private SetDataRequestType setDataRequestField;
        
        private AuthorizationRequestType authorizationRequestField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SetDataRequestType SetDataRequest {
            get {
                return this.setDataRequestField;
            }
            set {
                this.setDataRequestField = value;
                this.RaisePropertyChanged("SetDataRequest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthorizationRequestType AuthorizationRequest {
            get {
                return this.authorizationRequestField;
            }
            set {
                this.authorizationRequestField = value;
                this.RaisePropertyChanged("AuthorizationRequest");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class DisplayControlDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inContextPaymentButtonImageField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InContextPaymentButtonImage {
            get {
                return this.inContextPaymentButtonImageField;
            }
            set {
                this.inContextPaymentButtonImageField = value;
                this.RaisePropertyChanged("InContextPaymentButtonImage");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class FlowControlDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string errorURLField;
        
        private string inContextReturnURLField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ErrorURL {
            get {
                return this.errorURLField;
            }
            set {
                this.errorURLField = value;
                this.RaisePropertyChanged("ErrorURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InContextReturnURL {
            get {
                return this.inContextReturnURLField;
            }
            set {
                this.inContextReturnURLField = value;
                this.RaisePropertyChanged("InContextReturnURL");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class ExternalRememberMeOwnerDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalRememberMeOwnerIDTypeField;
        
        private string externalRememberMeOwnerIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalRememberMeOwnerIDType {
            get {
                return this.externalRememberMeOwnerIDTypeField;
            }
            set {
                this.externalRememberMeOwnerIDTypeField = value;
                this.RaisePropertyChanged("ExternalRememberMeOwnerIDType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExternalRememberMeOwnerID {
            get {
                return this.externalRememberMeOwnerIDField;
            }
            set {
                this.externalRememberMeOwnerIDField = value;
                this.RaisePropertyChanged("ExternalRememberMeOwnerID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class ExternalRememberMeOptInDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalRememberMeOptInField;
        
        private ExternalRememberMeOwnerDetailsType externalRememberMeOwnerDetailsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalRememberMeOptIn {
            get {
                return this.externalRememberMeOptInField;
            }
            set {
                this.externalRememberMeOptInField = value;
                this.RaisePropertyChanged("ExternalRememberMeOptIn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExternalRememberMeOwnerDetailsType ExternalRememberMeOwnerDetails {
            get {
                return this.externalRememberMeOwnerDetailsField;
            }
            set {
                this.externalRememberMeOwnerDetailsField = value;
                this.RaisePropertyChanged("ExternalRememberMeOwnerDetails");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class IncentiveInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string incentiveCodeField;
        
        private IncentiveApplyIndicationType[] applyIndicationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IncentiveCode {
            get {
                return this.incentiveCodeField;
            }
            set {
                this.incentiveCodeField = value;
                this.RaisePropertyChanged("IncentiveCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplyIndication", Order=1)]
        public IncentiveApplyIndicationType[] ApplyIndication {
            get {
                return this.applyIndicationField;
            }
            set {
                this.applyIndicationField = value;
                this.RaisePropertyChanged("ApplyIndication");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class IncentiveApplyIndicationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string paymentRequestIDField;
        
        private string itemIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PaymentRequestID {
            get {
                return this.paymentRequestIDField;
            }
            set {
                this.paymentRequestIDField = value;
                this.RaisePropertyChanged("PaymentRequestID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
                this.RaisePropertyChanged("ItemId");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents", IncludeInSchema=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    public class ShippingOptionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string shippingOptionIsDefaultField;
        
        private BasicAmountType shippingOptionAmountField;
        
        private string shippingOptionNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ShippingOptionIsDefault {
            get {
                return this.shippingOptionIsDefaultField;
            }
            set {
                this.shippingOptionIsDefaultField = value;
                this.RaisePropertyChanged("ShippingOptionIsDefault");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BasicAmountType ShippingOptionAmount {
            get {
                return this.shippingOptionAmountField;
            }
            set {
                this.shippingOptionAmountField = value;
                this.RaisePropertyChanged("ShippingOptionAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ShippingOptionName {
            get {
                return this.shippingOptionNameField;
            }
            set {
                this.shippingOptionNameField = value;
                this.RaisePropertyChanged("ShippingOptionName");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
