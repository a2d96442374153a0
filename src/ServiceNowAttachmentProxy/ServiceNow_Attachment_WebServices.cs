namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getRecordsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/ecc_queue", Order=0)]
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecords getRecords;
        
        public getRecordsRequest() {
        }
        
        public getRecordsRequest(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecords getRecords)
        {
            this.getRecords = getRecords;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/ecc_queue")]
    public class getRecords : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string agentField;
        
        private string agent_correlatorField;
        
        private string error_stringField;
        
        private string from_hostField;
        
        private string from_sys_idField;
        
        private string nameField;
        
        private string payloadField;
        
        private string processedField;
        
        private string queueField;
        
        private string response_toField;
        
        private string sequenceField;
        
        private string sourceField;
        
        private string stateField;
        
        private string sys_created_byField;
        
        private string sys_created_onField;
        
        private string sys_idField;
        
        private string sys_mod_countField;
        
        private string sys_updated_byField;
        
        private string sys_updated_onField;
        
        private string topicField;
        
        private string __use_viewField;
        
        private string __encoded_queryField;
        
        private string __limitField;
        
        private string __first_rowField;
        
        private string __last_rowField;
        
        private string __order_byField;
        
        private string __order_by_descField;
        
        private string __exclude_columnsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string agent_correlator {
            get {
                return this.agent_correlatorField;
            }
            set {
                this.agent_correlatorField = value;
                this.RaisePropertyChanged("agent_correlator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string error_string {
            get {
                return this.error_stringField;
            }
            set {
                this.error_stringField = value;
                this.RaisePropertyChanged("error_string");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string from_host {
            get {
                return this.from_hostField;
            }
            set {
                this.from_hostField = value;
                this.RaisePropertyChanged("from_host");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string from_sys_id {
            get {
                return this.from_sys_idField;
            }
            set {
                this.from_sys_idField = value;
                this.RaisePropertyChanged("from_sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
                this.RaisePropertyChanged("payload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
                this.RaisePropertyChanged("processed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
                this.RaisePropertyChanged("queue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string response_to {
            get {
                return this.response_toField;
            }
            set {
                this.response_toField = value;
                this.RaisePropertyChanged("response_to");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
                this.RaisePropertyChanged("sequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=16)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string topic {
            get {
                return this.topicField;
            }
            set {
                this.topicField = value;
                this.RaisePropertyChanged("topic");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string __use_view {
            get {
                return this.__use_viewField;
            }
            set {
                this.__use_viewField = value;
                this.RaisePropertyChanged("__use_view");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string __encoded_query {
            get {
                return this.__encoded_queryField;
            }
            set {
                this.__encoded_queryField = value;
                this.RaisePropertyChanged("__encoded_query");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string __limit {
            get {
                return this.__limitField;
            }
            set {
                this.__limitField = value;
                this.RaisePropertyChanged("__limit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string __first_row {
            get {
                return this.__first_rowField;
            }
            set {
                this.__first_rowField = value;
                this.RaisePropertyChanged("__first_row");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string __last_row {
            get {
                return this.__last_rowField;
            }
            set {
                this.__last_rowField = value;
                this.RaisePropertyChanged("__last_row");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string __order_by {
            get {
                return this.__order_byField;
            }
            set {
                this.__order_byField = value;
                this.RaisePropertyChanged("__order_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string __order_by_desc {
            get {
                return this.__order_by_descField;
            }
            set {
                this.__order_by_descField = value;
                this.RaisePropertyChanged("__order_by_desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string __exclude_columns {
            get {
                return this.__exclude_columnsField;
            }
            set {
                this.__exclude_columnsField = value;
                this.RaisePropertyChanged("__exclude_columns");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getRecordsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getRecordsResponse", Namespace="http://www.service-now.com/ecc_queue", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getRecordsResult", IsNullable=false)]
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponseGetRecordsResult[] getRecordsResponse1;
        
        public getRecordsResponse()
        {
        }

        public getRecordsResponse(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponseGetRecordsResult[] getRecordsResponse1)
        {
            this.getRecordsResponse1 = getRecordsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/ecc_queue")]
    public class getRecordsResponseGetRecordsResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string agentField;
        
        private string agent_correlatorField;
        
        private string error_stringField;
        
        private string from_hostField;
        
        private string from_sys_idField;
        
        private string nameField;
        
        private string payloadField;
        
        private string processedField;
        
        private string queueField;
        
        private string response_toField;
        
        private string sequenceField;
        
        private string sourceField;
        
        private string stateField;
        
        private string sys_created_byField;
        
        private string sys_created_onField;
        
        private string sys_idField;
        
        private string sys_mod_countField;
        
        private string sys_updated_byField;
        
        private string sys_updated_onField;
        
        private string topicField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string agent_correlator {
            get {
                return this.agent_correlatorField;
            }
            set {
                this.agent_correlatorField = value;
                this.RaisePropertyChanged("agent_correlator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string error_string {
            get {
                return this.error_stringField;
            }
            set {
                this.error_stringField = value;
                this.RaisePropertyChanged("error_string");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string from_host {
            get {
                return this.from_hostField;
            }
            set {
                this.from_hostField = value;
                this.RaisePropertyChanged("from_host");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string from_sys_id {
            get {
                return this.from_sys_idField;
            }
            set {
                this.from_sys_idField = value;
                this.RaisePropertyChanged("from_sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
                this.RaisePropertyChanged("payload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
                this.RaisePropertyChanged("processed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
                this.RaisePropertyChanged("queue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string response_to {
            get {
                return this.response_toField;
            }
            set {
                this.response_toField = value;
                this.RaisePropertyChanged("response_to");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
                this.RaisePropertyChanged("sequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=16)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string topic {
            get {
                return this.topicField;
            }
            set {
                this.topicField = value;
                this.RaisePropertyChanged("topic");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com/ecc_queue", ConfigurationName="ServiceNowAttachmentProxy.ServiceNowSoap")]
    public interface ServiceNowSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse1 insert(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/insert", ReplyAction="*")]
        System.Threading.Tasks.Task<insertResponse1> insertAsync(insertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse1 update(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/update", ReplyAction="*")]
        System.Threading.Tasks.Task<updateResponse1> updateAsync(updateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse1 deleteMultiple(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteMultiple", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteMultipleResponse1> deleteMultipleAsync(deleteMultipleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse1 getKeys(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<getKeysResponse1> getKeysAsync(getKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse1 deleteRecord(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteRecordResponse1> deleteRecordAsync(deleteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse1 get(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/get", ReplyAction="*")]
        System.Threading.Tasks.Task<getResponse1> getAsync(getRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponse getRecords(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getRecords", ReplyAction="*")]
        System.Threading.Tasks.Task<getRecordsResponse> getRecordsAsync(getRecordsRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceNowSoapClient : System.ServiceModel.ClientBase<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap>, AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap {
        
        public ServiceNowSoapClient() {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.insert(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest request) {
            return base.Channel.insert(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse insert(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insert insert1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest();
            inValue.insert = insert1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.insertAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest request) {
            return base.Channel.insertAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertResponse1> insertAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insert insert) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.insertRequest();
            inValue.insert = insert;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).insertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.update(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest request) {
            return base.Channel.update(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse update(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.update update1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest();
            inValue.update = update1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.updateAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest request) {
            return base.Channel.updateAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateResponse1> updateAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.update update) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.updateRequest();
            inValue.update = update;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).updateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.deleteMultiple(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest request) {
            return base.Channel.deleteMultiple(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse deleteMultiple(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultiple deleteMultiple1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.deleteMultipleAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest request) {
            return base.Channel.deleteMultipleAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleResponse1> deleteMultipleAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultiple deleteMultiple) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).deleteMultipleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.getKeys(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse getKeys(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeys getKeys1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest();
            inValue.getKeys = getKeys1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.getKeysAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest request) {
            return base.Channel.getKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysResponse1> getKeysAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeys getKeys) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getKeysRequest();
            inValue.getKeys = getKeys;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).getKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.deleteRecord(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest request) {
            return base.Channel.deleteRecord(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse deleteRecord(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecord deleteRecord1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.deleteRecordAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest request) {
            return base.Channel.deleteRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordResponse1> deleteRecordAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecord deleteRecord) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).deleteRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse1 AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.get(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest request) {
            return base.Channel.get(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse get(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.get get1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest();
            inValue.get = get1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse1 retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse1> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.getAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getResponse1> getAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.get get) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRequest();
            inValue.get = get;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).getAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponse AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.getRecords(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest request) {
            return base.Channel.getRecords(request);
        }
        
        public AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponseGetRecordsResult[] getRecords(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecords getRecords1) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest();
            inValue.getRecords = getRecords1;
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponse retVal = ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponse> AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap.getRecordsAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest request) {
            return base.Channel.getRecordsAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsResponse> getRecordsAsync(AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecords getRecords) {
            AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest inValue = new AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.getRecordsRequest();
            inValue.getRecords = getRecords;
            return ((AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy.ServiceNowSoap)(this)).getRecordsAsync(inValue);
        }
    }
}
