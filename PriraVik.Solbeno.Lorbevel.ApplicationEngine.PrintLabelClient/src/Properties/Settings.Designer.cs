namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMMERCIAL_INVOICE")]
        public string EXDOC_COMMERCIALINVOICE_DOCNAME {
            get {
                return ((string)(this["EXDOC_COMMERCIALINVOICE_DOCNAME"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("INDIA_COMMERCIAL_INVOICE")]
        public string EXDOC_COMMERCIALINVOICE_INDIA_DOCNAME {
            get {
                return ((string)(this["EXDOC_COMMERCIALINVOICE_INDIA_DOCNAME"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("INVOICE")]
        public string INCI_LBL_HEADER_INVOICE {
            get {
                return ((string)(this["INCI_LBL_HEADER_INVOICE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMMERCIAL INVOICE")]
        public string INCI_LBL_HEADER_COMMERCIAL_INVOICE {
            get {
                return ((string)(this["INCI_LBL_HEADER_COMMERCIAL_INVOICE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PRO FORMA INVOICE")]
        public string INCI_LBL_HEADER_PRO_FORMA {
            get {
                return ((string)(this["INCI_LBL_HEADER_PRO_FORMA"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exporter")]
        public string INCI_LBL_EXPORTER {
            get {
                return ((string)(this["INCI_LBL_EXPORTER"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Invoice No. & Date")]
        public string INCI_LBL_INVOICE_NR_DATE {
            get {
                return ((string)(this["INCI_LBL_INVOICE_NR_DATE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exporter's Ref.")]
        public string INCI_LBL_EXPORTER_REF {
            get {
                return ((string)(this["INCI_LBL_EXPORTER_REF"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Buyer's Order No. & Date")]
        public string INCI_LBL_BUYER_ORDER_DATE {
            get {
                return ((string)(this["INCI_LBL_BUYER_ORDER_DATE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Other Reference(s)")]
        public string INCI_LBL_OTHER_REF {
            get {
                return ((string)(this["INCI_LBL_OTHER_REF"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Consignee")]
        public string INCI_LBL_CONSIGNEE {
            get {
                return ((string)(this["INCI_LBL_CONSIGNEE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Buyer (if other than consignee)")]
        public string INCI_LBL_BUYER {
            get {
                return ((string)(this["INCI_LBL_BUYER"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Country of Origin of Goods")]
        public string INCI_LBL_CTY_ORIGIN {
            get {
                return ((string)(this["INCI_LBL_CTY_ORIGIN"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Country of Final Destination")]
        public string INCI_LBL_CTY_DESTINATION {
            get {
                return ((string)(this["INCI_LBL_CTY_DESTINATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Pre-Carriage by")]
        public string INCI_LBL_PRE_CARRIAGE {
            get {
                return ((string)(this["INCI_LBL_PRE_CARRIAGE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Place of Receipt by Pre-Carrier")]
        public string INCI_LBL_PLACE_RECEIPT {
            get {
                return ((string)(this["INCI_LBL_PLACE_RECEIPT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Vessel / Flight No.")]
        public string INCI_LBL_VESSEL {
            get {
                return ((string)(this["INCI_LBL_VESSEL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Port of Loading")]
        public string INCI_LBL_PORT_LOAD {
            get {
                return ((string)(this["INCI_LBL_PORT_LOAD"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Port of Discharge")]
        public string INCI_LBL_PORT_DISCHARGE {
            get {
                return ((string)(this["INCI_LBL_PORT_DISCHARGE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Final Destination")]
        public string INCI_LBL_FINAL_DESTINATION {
            get {
                return ((string)(this["INCI_LBL_FINAL_DESTINATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Terms of Delivery and Payment")]
        public string INCI_LBL_TERMS_DELIVERY_PAYMENT {
            get {
                return ((string)(this["INCI_LBL_TERMS_DELIVERY_PAYMENT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Marks & Nos.")]
        public string INCI_DGH_MARKS_NR {
            get {
                return ((string)(this["INCI_DGH_MARKS_NR"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No. & Kind of Pkgs.")]
        public string INCI_DGH_PACK_NR_KIND {
            get {
                return ((string)(this["INCI_DGH_PACK_NR_KIND"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Description of Goods")]
        public string INCI_DGH_PACK_DESCRIPTION {
            get {
                return ((string)(this["INCI_DGH_PACK_DESCRIPTION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quantity")]
        public string INCI_DGH_PACK_QTY {
            get {
                return ((string)(this["INCI_DGH_PACK_QTY"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rate")]
        public string INCI_DGH_PACK_RATE {
            get {
                return ((string)(this["INCI_DGH_PACK_RATE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Amount")]
        public string INCI_DGH_PACK_AMOUNT {
            get {
                return ((string)(this["INCI_DGH_PACK_AMOUNT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Amount Chargeable (in words)")]
        public string INCI_LBL_AMOUNT_CHARGE {
            get {
                return ((string)(this["INCI_LBL_AMOUNT_CHARGE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Total")]
        public string INCI_LBL_TOTAL {
            get {
                return ((string)(this["INCI_LBL_TOTAL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Additional Information")]
        public string INCI_LBL_ADDITIONAL_INFO {
            get {
                return ((string)(this["INCI_LBL_ADDITIONAL_INFO"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("We declare that this invoice shows the actual price of the goods described and that all particulars are true and correct.")]
        public string INCI_LBL_DECLARATION {
            get {
                return ((string)(this["INCI_LBL_DECLARATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Signature & Date")]
        public string INCI_LBL_SIGNATURE_DATE {
            get {
                return ((string)(this["INCI_LBL_SIGNATURE_DATE"]));
            }
        }
    }
}
