/*
 * Wraps a remote SOAP service as a typed client that fetches TDefVipData results, runs string
 * lookups and checks, returns a string or bool for some calls, and sends a DataSet back for
 * saving. Every operation follows one pattern: a synchronous method tagged with its SOAP action,
 * plus a Begin/End pair that passes the same operation name string. Calls go through the inherited
 * Invoke, BeginInvoke and EndInvoke. These serialize the argument array, post it to Url, and
 * return the decoded reply as an object array whose first element is the result. The only instance
 * state is inherited, chiefly Url, which the constructor sets to a default address.
 */
namespace pos.ClientTransfer.TDefVipWS {
	using System.Diagnostics;
	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;
	using System.Data;

	/// <summary>
	/// DebuggerStepThrough makes the debugger step over these methods instead of into them.
	/// DesignerCategory("code") makes designers open the class in code view. The binding namespace
	/// is the same one used in every action URI and request/response namespace below, so changing
	/// it means changing them all together.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name = "TDefVipPWSSoap", Namespace = "http://tempuri.org/")]
	public class TDefVipPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

		/// <summary>
		/// The default address is the local machine. Callers that need another server set Url after
		/// construction and before a call, because each Invoke and BeginInvoke uses the Url current
		/// at that moment.
		/// </summary>
		public TDefVipPWS() {
			this.Url = "http://localhost/PosWebServices/TDefVipPWS.asmx";
		}

		/// <summary>
		/// The action URI is sent as the SOAPAction header. Literal with Wrapped means the body is
		/// one element named after the operation in the request namespace, with each parameter as a
		/// child element. The reply is unwrapped the same way.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllVipDis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetAllVipDis() {
			// The string passed to Invoke must equal this method's own name. The base class looks
			// that name up on this class to find the SOAP attribute and the return type, so
			// renaming the method without the string breaks every call. The empty argument array
			// matches the empty parameter list.
			object[] results = base.Invoke("GetAllVipDis", new object[0]);
			// Element 0 of the reply array is the decoded return value. The cast holds because the
			// serializer builds that value from this method's declared return type.
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This method has no SOAP attribute of its own; the shared name string makes the base
		/// class reuse the description on GetAllVipDis. The callback runs when the reply arrives,
		/// and asyncState comes back as the IAsyncResult's AsyncState.
		/// </summary>
		public System.IAsyncResult BeginGetAllVipDis(System.AsyncCallback callback, object asyncState) {
			return base.BeginInvoke("GetAllVipDis", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke waits if the call is still running, and rethrows any transport error or SOAP
		/// fault raised by it. Pair it only with the handle from BeginGetAllVipDis on this
		/// instance: the decoded results belong to whichever operation started the call, and the
		/// cast expects TDefVipData.
		/// </summary>
		public TDefVipData EndGetAllVipDis(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// Same shape as GetAllVipDis: no arguments and one TDefVipData back, with the name string
		/// tying the Begin/End pair to this attribute.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllVipType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetAllVipType() {
			object[] results = base.Invoke("GetAllVipType", new object[0]);
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetAllVipType(System.AsyncCallback callback, object asyncState) {
			return base.BeginInvoke("GetAllVipType", new object[0], callback, asyncState);
		}
		
		public TDefVipData EndGetAllVipType(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// A third parameterless fetch; its Begin/End pair below depends on the same name string.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllVips", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetAllVips() {
			object[] results = base.Invoke("GetAllVips", new object[0]);
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetAllVips(System.AsyncCallback callback, object asyncState) {
			return base.BeginInvoke("GetAllVips", new object[0], callback, asyncState);
		}
		
		public TDefVipData EndGetAllVips(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This is the first operation with an argument. The object array carries viptype by
		/// position, and the serializer pairs array slots with this method's declared parameters to
		/// name the child elements, so slot order must follow parameter order.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipUpRuleByType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipUpRuleByType(string viptype) {
			// this.Invoke and base.Invoke reach the same inherited method, because the class
			// overrides neither.
			object[] results = this.Invoke("GetVipUpRuleByType", new object[] {
						viptype});
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This must build the same argument array, in the same order, as the synchronous call.
		/// Otherwise the request would not match the operation's description.
		/// </summary>
		public System.IAsyncResult BeginGetVipUpRuleByType(string viptype, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVipUpRuleByType", new object[] {
						viptype}, callback, asyncState);
		}
		
		public TDefVipData EndGetVipUpRuleByType(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipByVipNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipByVipNo(string vipno) {
			// vipno gets no check here, so whatever the caller passes goes straight to the
			// serializer.
			object[] results = this.Invoke("GetVipByVipNo", new object[] {
						vipno});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetVipByVipNo(string vipno, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVipByVipNo", new object[] {
						vipno}, callback, asyncState);
		}
		
		public TDefVipData EndGetVipByVipNo(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipByCardNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipByCardNo(string cardno) {
			// This is a single-string lookup like GetVipByVipNo, sending cardno as the only child
			// element.
			object[] results = this.Invoke("GetVipByCardNo", new object[] {
						cardno});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetVipByCardNo(string cardno, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVipByCardNo", new object[] {
						cardno}, callback, asyncState);
		}
		
		public TDefVipData EndGetVipByCardNo(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// Unlike GetVipFullInfoIncre further down, this takes no arguments and sends no store
		/// value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipFullInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipFullInfo() {
			object[] results = base.Invoke("GetVipFullInfo", new object[0]);
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetVipFullInfo(System.AsyncCallback callback, object asyncState) {
			return base.BeginInvoke("GetVipFullInfo", new object[0], callback, asyncState);
		}
		
		public TDefVipData EndGetVipFullInfo(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This returns a bool instead of a data set; the reply's single value is unboxed directly.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSameCardNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool CheckSameCardNo(string cardno) {
			object[] results = this.Invoke("CheckSameCardNo", new object[] {
						cardno});
			// The cast unboxes the decoded value, so it relies on the reply carrying a boolean
			// result element.
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginCheckSameCardNo(string cardno, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckSameCardNo", new object[] {
						cardno}, callback, asyncState);
		}
		
		/// <summary>
		/// The handle must come from BeginCheckSameCardNo. A handle from a method that returns
		/// TDefVipData or string would make this unboxing throw InvalidCastException.
		/// </summary>
		public bool EndCheckSameCardNo(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// Same shape as CheckSameCardNo, with masterid as the single string argument and a bool
		/// reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSameMasterId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool CheckSameMasterId(string masterid) {
			object[] results = this.Invoke("CheckSameMasterId", new object[] {
						masterid});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginCheckSameMasterId(string masterid, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckSameMasterId", new object[] {
						masterid}, callback, asyncState);
		}
		
		public bool EndCheckSameMasterId(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// This sends two arguments, store then valid. The array order matches the parameter order,
		/// and valid goes out as an XML integer element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVIPMainData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVIPMainData(string store, int valid) {
			object[] results = this.Invoke("GetVIPMainData", new object[] {
						store,
						valid});
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This must list store and valid in the same order as the synchronous method, because
		/// slots are matched to parameters by position.
		/// </summary>
		public System.IAsyncResult BeginGetVIPMainData(string store, int valid, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVIPMainData", new object[] {
						store,
						valid}, callback, asyncState);
		}
		
		public TDefVipData EndGetVIPMainData(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This is a cardno lookup returning TDefVipData, unlike GetVipByCardNo only in the
		/// operation it names.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipDt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipDt(string cardno) {
			object[] results = this.Invoke("GetVipDt", new object[] {
						cardno});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetVipDt(string cardno, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVipDt", new object[] {
						cardno}, callback, asyncState);
		}
		
		public TDefVipData EndGetVipDt(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This returns a plain string decoded from the reply instead of a TDefVipData.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStoreMaxVipNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string GetStoreMaxVipNo(string store) {
			object[] results = this.Invoke("GetStoreMaxVipNo", new object[] {
						store});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginGetStoreMaxVipNo(string store, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetStoreMaxVipNo", new object[] {
						store}, callback, asyncState);
		}
		
		/// <summary>
		/// Pair this only with BeginGetStoreMaxVipNo, because the string cast expects that
		/// operation's reply.
		/// </summary>
		public string EndGetStoreMaxVipNo(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// This is the only operation that sends structured data. The DataSet is written into the
		/// request through its own XML serialization, and the bool reply is whatever the service
		/// reports for the save. The client does no validation of its own before sending.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool SaveData(System.Data.DataSet dtdata) {
			object[] results = this.Invoke("SaveData", new object[] {
						dtdata});
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// The caller's DataSet reference is placed in the argument array as is; this method makes
		/// no copy of it.
		/// </summary>
		public System.IAsyncResult BeginSaveData(System.Data.DataSet dtdata, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SaveData", new object[] {
						dtdata}, callback, asyncState);
		}
		
		public bool EndSaveData(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// This and the next three operations each take a store string and return TDefVipData,
		/// using the single-argument pattern of GetStoreMaxVipNo.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTDefVipIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetTDefVipIncre(string store) {
			object[] results = this.Invoke("GetTDefVipIncre", new object[] {
						store});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetTDefVipIncre(string store, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTDefVipIncre", new object[] {
						store}, callback, asyncState);
		}
		
		public TDefVipData EndGetTDefVipIncre(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This sends store as the only argument, like GetTDefVipIncre, under its own action URI.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTDefVipTypeIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetTDefVipTypeIncre(string store) {
			object[] results = this.Invoke("GetTDefVipTypeIncre", new object[] {
						store});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetTDefVipTypeIncre(string store, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTDefVipTypeIncre", new object[] {
						store}, callback, asyncState);
		}
		
		public TDefVipData EndGetTDefVipTypeIncre(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This follows the same single store argument pattern; only the operation name and action
		/// URI differ.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTDefVipDisIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetTDefVipDisIncre(string store) {
			object[] results = this.Invoke("GetTDefVipDisIncre", new object[] {
						store});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetTDefVipDisIncre(string store, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTDefVipDisIncre", new object[] {
						store}, callback, asyncState);
		}
		
		public TDefVipData EndGetTDefVipDisIncre(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
		
		/// <summary>
		/// This is the store-argument form of the parameterless GetVipFullInfo; the two are
		/// separate operations with separate action URIs.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipFullInfoIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TDefVipData GetVipFullInfoIncre(string store) {
			object[] results = this.Invoke("GetVipFullInfoIncre", new object[] {
						store});
			return ((TDefVipData)(results[0]));
		}
		
		public System.IAsyncResult BeginGetVipFullInfoIncre(string store, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVipFullInfoIncre", new object[] {
						store}, callback, asyncState);
		}
		
		/// <summary>
		/// As with every End method here, faults that arise after the request has started surface
		/// from this call, not from the Begin method.
		/// </summary>
		public TDefVipData EndGetVipFullInfoIncre(System.IAsyncResult asyncResult) {
			object[] results = base.EndInvoke(asyncResult);
			return ((TDefVipData)(results[0]));
		}
	}
}
