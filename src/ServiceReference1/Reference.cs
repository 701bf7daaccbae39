namespace jalviBex.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentStatusCodeType {
        
        None,
        
        Completed,
        
        Failed,
        
        Pending,
        
        Denied,
        
        Refunded,
        
        Reversed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Canceled-Reversal")]
        CanceledReversal,
        
        Processed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Partially-Refunded")]
        PartiallyRefunded,
        
        Voided,
        
        Expired,
        
        [System.Xml.Serialization.XmlEnumAttribute("In-Progress")]
        InProgress,
        
        Created,
        
        [System.Xml.Serialization.XmlEnumAttribute("Completed-Funds-Held")]
        CompletedFundsHeld,
        
        Instant,
        
        Delayed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionCodeType {
        
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("web-accept")]
        webaccept,
        
        cart,
        
        [System.Xml.Serialization.XmlEnumAttribute("send-money")]
        sendmoney,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-failed")]
        subscrfailed,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-cancel")]
        subscrcancel,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-payment")]
        subscrpayment,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-signup")]
        subscrsignup,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-eot")]
        subscreot,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-modify")]
        subscrmodify,
        
        [System.Xml.Serialization.XmlEnumAttribute("mercht-pmt")]
        merchtpmt,
        
        [System.Xml.Serialization.XmlEnumAttribute("mass-pay")]
        masspay,
        
        [System.Xml.Serialization.XmlEnumAttribute("virtual-terminal")]
        virtualterminal,
        
        [System.Xml.Serialization.XmlEnumAttribute("integral-evolution")]
        integralevolution,
        
        [System.Xml.Serialization.XmlEnumAttribute("express-checkout")]
        expresscheckout,
        
        [System.Xml.Serialization.XmlEnumAttribute("pro-hosted")]
        prohosted,
        
        [System.Xml.Serialization.XmlEnumAttribute("pro-api")]
        proapi,
        
        credit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PendingStatusCodeType {
        
        none,
        
        echeck,
        
        intl,
        
        verify,
        
        address,
        
        unilateral,
        
        other,
        
        upgrade,
        
        [System.Xml.Serialization.XmlEnumAttribute("multi-currency")]
        multicurrency,
        
        authorization,
        
        order,
        
        [System.Xml.Serialization.XmlEnumAttribute("payment-review")]
        paymentreview,
        
        [System.Xml.Serialization.XmlEnumAttribute("regulatory-review")]
        regulatoryreview,
        
        [System.Xml.Serialization.XmlEnumAttribute("delayed-disbursement")]
        delayeddisbursement,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCategoryType {
        
        InternationalShipping,
        
        LocalDelivery,
        
        BOPIS,
        
        PUDO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCodeType {
        
        none,
        
        echeck,
        
        instant,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionClassCodeType {
        
        All,
        
        Sent,
        
        Received,
        
        MassPay,
        
        MoneyRequest,
        
        FundsAdded,
        
        FundsWithdrawn,
        
        PayPalDebitCard,
        
        Referral,
        
        Fee,
        
        Subscription,
        
        Dividend,
        
        Billpay,
        
        Refund,
        
        CurrencyConversions,
        
        BalanceTransfer,
        
        Reversal,
        
        Shipping,
        
        BalanceAffecting,
        
        ECheck,
        
        ForcedPostTransaction,
        
        NonReferencedRefunds,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionStatusCodeType {
        
        Pending,
        
        Processing,
        
        Success,
        
        Denied,
        
        Reversed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalUserStatusCodeType {
        
        verified,
        
        unverified,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentReasonType {
        
        None,
        
        Refund,
        
        ReturnShipment,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentActionCodeType {
        
        None,
        
        Authorization,
        
        Sale,
        
        Order,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PercentageRevenueFromOnlineSalesType {
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Not-Applicable")]
        PercentageRevenueFromOnlineSalesNotApplicable,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range1")]
        PercentageRevenueFromOnlineSalesRange1,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range2")]
        PercentageRevenueFromOnlineSalesRange2,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range3")]
        PercentageRevenueFromOnlineSalesRange3,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range4")]
        PercentageRevenueFromOnlineSalesRange4,
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ebay:api:PayPalAPI", ConfigurationName="ServiceReference1.PayPalAPIAAInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface PayPalAPIAAInterface {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoExpressCheckoutPaymentResponse DoExpressCheckoutPayment(DoExpressCheckoutPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoUATPExpressCheckoutPaymentResponse DoUATPExpressCheckoutPayment(DoUATPExpressCheckoutPaymentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetAuthFlowParamResponse SetAuthFlowParam(SetAuthFlowParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAuthDetailsResponse GetAuthDetails(GetAuthDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetAccessPermissionsResponse SetAccessPermissions(SetAccessPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateAccessPermissionsResponse UpdateAccessPermissions(UpdateAccessPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAccessPermissionDetailsResponse GetAccessPermissionDetails(GetAccessPermissionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetIncentiveEvaluationResponse GetIncentiveEvaluation(GetIncentiveEvaluationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetExpressCheckoutResponse SetExpressCheckout(SetExpressCheckoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExecuteCheckoutOperationsResponse ExecuteCheckoutOperations(ExecuteCheckoutOperationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetExpressCheckoutDetailsResponse GetExpressCheckoutDetails(GetExpressCheckoutDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoDirectPaymentResponse DoDirectPayment(DoDirectPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ManagePendingTransactionStatusResponse ManagePendingTransactionStatus(ManagePendingTransactionStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoCancelResponse DoCancel(DoCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoCaptureResponse DoCapture(DoCaptureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoReauthorizationResponse DoReauthorization(DoReauthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoVoidResponse DoVoid(DoVoidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoAuthorizationResponse DoAuthorization(DoAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateAuthorizationResponse UpdateAuthorization(UpdateAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetCustomerBillingAgreementResponse SetCustomerBillingAgreement(SetCustomerBillingAgreementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetBillingAgreementCustomerDetailsResponse GetBillingAgreementCustomerDetails(GetBillingAgreementCustomerDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateBillingAgreementResponse CreateBillingAgreement(CreateBillingAgreementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoReferenceTransactionResponse DoReferenceTransaction(DoReferenceTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoNonReferencedCreditResponse DoNonReferencedCredit(DoNonReferencedCreditRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoUATPAuthorizationResponse DoUATPAuthorization(DoUATPAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateRecurringPaymentsProfileResponse CreateRecurringPaymentsProfile(CreateRecurringPaymentsProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRecurringPaymentsProfileDetailsResponse GetRecurringPaymentsProfileDetails(GetRecurringPaymentsProfileDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ManageRecurringPaymentsProfileStatusResponse ManageRecurringPaymentsProfileStatus(ManageRecurringPaymentsProfileStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BillOutstandingAmountResponse BillOutstandingAmount(BillOutstandingAmountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateRecurringPaymentsProfileResponse UpdateRecurringPaymentsProfile(UpdateRecurringPaymentsProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReverseTransactionResponse ReverseTransaction(ReverseTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExternalRememberMeOptOutResponse ExternalRememberMeOptOut(ExternalRememberMeOptOutRequest request);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ebay:api:PayPalAPI", ConfigurationName="ServiceReference1.PayPalAPIInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface PayPalAPIInterface {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RefundTransactionResponse RefundTransaction(RefundTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        InitiateRecoupResponse InitiateRecoup(InitiateRecoupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CompleteRecoupResponse CompleteRecoup(CompleteRecoupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelRecoupResponse CancelRecoup(CancelRecoupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTransactionDetailsResponse GetTransactionDetails(GetTransactionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMCreateButtonResponse BMCreateButton(BMCreateButtonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMUpdateButtonResponse BMUpdateButton(BMUpdateButtonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMManageButtonStatusResponse BMManageButtonStatus(BMManageButtonStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMGetButtonDetailsResponse BMGetButtonDetails(BMGetButtonDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMSetInventoryResponse BMSetInventory(BMSetInventoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMGetInventoryResponse BMGetInventory(BMGetInventoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BMButtonSearchResponse BMButtonSearch(BMButtonSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BillUserResponse BillUser(BillUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TransactionSearchResponse TransactionSearch(TransactionSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MassPayResponse MassPay(MassPayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BillAgreementUpdateResponse BillAgreementUpdate(BillAgreementUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddressVerifyResponse AddressVerify(AddressVerifyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EnterBoardingResponse EnterBoarding(EnterBoardingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetBoardingDetailsResponse GetBoardingDetails(GetBoardingDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateMobilePaymentResponse CreateMobilePayment(CreateMobilePaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMobileStatusResponse GetMobileStatus(GetMobileStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetMobileCheckoutResponse SetMobileCheckout(SetMobileCheckoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DoMobileCheckoutPaymentResponse DoMobileCheckoutPayment(DoMobileCheckoutPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetBalanceResponse GetBalance(GetBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPalDetailsResponse GetPalDetails(GetPalDetailsRequest request);
    }
}
