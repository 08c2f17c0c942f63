/*
 * Exposes a native license-protection library to .NET through stdcall P/Invoke imports and a layer
 * of public static wrappers around them. Each native object is held as an opaque handle inside a
 * small nested class derived from Wrappable, and most of these classes free their handle by
 * calling the matching native Delete entry point from a finalizer; sessions can also be freed
 * through Dispose. Strings cross the boundary as native string handles: TransparentString builds
 * one from a .NET string before a call, or reads a returned one back into a .NET string, and
 * deletes it when collected. Most operations return an ErrorPtr that the caller inspects with
 * Error_IsError, Error_GetMessage and Error_GetCode, while other results come back through out
 * parameters. After each native call the wrappers call GC.KeepAlive on their handle-holding
 * inputs, so no handle is finalized and deleted while native code may still be using it.
 */
using System;
using System.Runtime.InteropServices;
using Solrozo.NetWrappers;

namespace SoftwareProtectionWrapper {
	/// <summary>
	/// Callers never reach the extern declarations, which are all private. Every public member
	/// works with plain .NET values or with the nested *Ptr wrappers, and the native handle inside
	/// each wrapper is read through its __Ptr field when it is forwarded to the matching private
	/// import.
	/// </summary>
	public class SoftwareProtectionApi {
		#region Internal import
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall,EntryPoint="_Protection_Error_IsError@4")] private static extern bool Error_IsErrorInternal(IntPtr error_ptr);

		/// <summary>
		/// CharSet.Unicode marshals the String as UTF-16. array_count receives the character count,
		/// which TransparentString.FromString supplies as str.Length. The returned handle
		/// identifies a native string object, and that object is what every other import takes in
		/// place of text.
		/// </summary>
		[DllImport("cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Unicode, EntryPoint="_Solrozo_UString_New@8")] 
		private static extern IntPtr Solrozo_UString_NewInternal(String input, int array_count); 

		/// <summary>
		/// Frees a native string. Only the TransparentString finalizer calls it, after an input or
		/// output string has been used.
		/// </summary>
		[DllImport("cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Unicode, EntryPoint="_Solrozo_UString_Delete@4")] 
		private static extern void Solrozo_UString_DeleteInternal(IntPtr unicode_string); 

		/// <summary>
		/// TransparentString.ToString calls this twice. The first call passes a null buffer and 0
		/// and returns the length to allocate; the second passes a char array of that length, which
		/// the native side fills. With CharSet.Unicode, the array holds UTF-16 code units.
		/// </summary>
		[DllImport("cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Unicode, EntryPoint="_Solrozo_UString_Get@12")] 
		private static extern int Solrozo_UString_GetInternal(IntPtr unicode_string, char[] out_string, int nb_elements_in_buffer); 


		/// <summary>
		/// Returns a native string handle. Like every other string-returning getter in this
		/// section, the wrapper puts it in a TransparentString, which reads the text and deletes
		/// the handle when it is collected.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Error_GetMessage@4")] 
		private static extern IntPtr Error_GetMessageInternal(IntPtr error_ptr); 

		/// <summary>
		/// Returns the numeric code carried by an error handle. This class gives no meaning to the
		/// number.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Error_GetCode@4")] private static extern int Error_GetCodeInternal(IntPtr error_ptr);

		/// <summary>
		/// ErrorPtr's finalizer calls this, once for each wrapper that holds a non-zero handle.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Error_Delete@4")] private static extern void Error_DeleteInternal(IntPtr error_ptr); 

		/// <summary>
		/// The product-feature getters take the handle held by a ProductFeatureDataPtr and return
		/// string handles.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureData_GetExternalName@4")] 
		private static extern IntPtr ProductFeatureData_GetExternalNameInternal(IntPtr product_feature_data_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureData_GetName@4")] 
		private static extern IntPtr ProductFeatureData_GetNameInternal(IntPtr product_feature_data_ptr); 

		/// <summary>
		/// ProductFeatureDataPtr's finalizer calls this.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureData_Delete@4")] 
		private static extern void ProductFeatureData_DeleteInternal(IntPtr product_feature_data_ptr); 


		/// <summary>
		/// Reports how many entries the list holds; ProductFeatureDataList_Get accepts indices
		/// counted against it.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureDataList_GetSize@4")] 
		private static extern int ProductFeatureDataList_GetSizeInternal(IntPtr productfeaturedatalist_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureDataList_Get@8")] 
		private static extern IntPtr ProductFeatureDataList_GetInternal(IntPtr productfeaturedatalist_ptr, int index); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductFeatureDataList_Delete@4")] 
		private static extern void ProductFeatureDataList_DeleteInternal(IntPtr productfeaturedatalist_ptr); 

		/// <summary>
		/// The product getters read a handle obtained from ProductDataList_Get. Names, dates,
		/// suites and versions all come back as native string handles.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetName@4")] 
		private static extern IntPtr ProductData_GetNameInternal(IntPtr productdata_ptr); 

		/// <summary>
		/// The bool result is marshaled as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_IsInstalled@4")] 
		private static extern bool ProductData_IsInstalledInternal(IntPtr productdata_ptr); 

		/// <summary>
		/// The end date is returned as a native string handle, not as a date value, so its text
		/// format is whatever the native side produces.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetEndDate@4")] 
		private static extern IntPtr ProductData_GetEndDateInternal(IntPtr productdata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetSuite@4")] 
		private static extern IntPtr ProductData_GetSuiteInternal(IntPtr productdata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetVersion@4")] 
		private static extern IntPtr ProductData_GetVersionInternal(IntPtr productdata_ptr); 

		/// <summary>
		/// Returns a plain count. No conversion is applied on the way out.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetNbFloatingTokens@4")] 
		private static extern int ProductData_GetNbFloatingTokensInternal(IntPtr productdata_ptr); 

		/// <summary>
		/// Returns a handle to a product-feature list, which ProductData_GetFeaturesData wraps in
		/// its own ProductFeatureDataListPtr.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_GetFeaturesData@4")] 
		private static extern IntPtr ProductData_GetFeaturesDataInternal(IntPtr productdata_ptr); 

		/// <summary>
		/// ProductDataPtr's finalizer calls this.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductData_Delete@4")] 
		private static extern void ProductData_DeleteInternal(IntPtr productdata_ptr); 


		/// <summary>
		/// The product list imports mirror the product-feature list imports: a size, an indexed get
		/// and a delete.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductDataList_GetSize@4")] 
		private static extern int ProductDataList_GetSizeInternal(IntPtr productdatalist_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductDataList_Get@8")] 
		private static extern IntPtr ProductDataList_GetInternal(IntPtr productdatalist_ptr, int index); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProductDataList_Delete@4")] 
		private static extern void ProductDataList_DeleteInternal(IntPtr productdatalist_ptr); 

		/// <summary>
		/// Returns a handle to the list of products inside a license-data object. This is the first
		/// step of the path license, then products, then product features.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetProductsInformation@4")] 
		private static extern IntPtr LicenseData_GetProductsInformationInternal(IntPtr licensedata_ptr); 

		/// <summary>
		/// The state is returned as an int, and its message text comes separately from
		/// LicenseData_GetStateMessage.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetState@4")] 
		private static extern int LicenseData_GetStateInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetStateMessage@4")] 
		private static extern IntPtr LicenseData_GetStateMessageInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetMachineName@4")] 
		private static extern IntPtr LicenseData_GetMachineNameInternal(IntPtr licensedata_ptr); 

		/// <summary>
		/// The bool result is marshaled as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_IsStandalone@4")] 
		private static extern bool LicenseData_IsStandaloneInternal(IntPtr licensedata_ptr); 

		/// <summary>
		/// The dongle id is returned as a plain int.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetDongleId@4")] 
		private static extern int LicenseData_GetDongleIdInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetCustomerName@4")] 
		private static extern IntPtr LicenseData_GetCustomerNameInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetDistributorName@4")] 
		private static extern IntPtr LicenseData_GetDistributorNameInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetInstallationType@4")] 
		private static extern IntPtr LicenseData_GetInstallationTypeInternal(IntPtr licensedata_ptr); 

		/// <summary>
		/// The renewal type is returned as a plain int, the same shape as the one read from
		/// Solrozo-specific feature data.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_GetRenewalType@4")] 
		private static extern int LicenseData_GetRenewalTypeInternal(IntPtr licensedata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_IsInstalledOnMachine@12")] 
		private static extern IntPtr LicenseData_IsInstalledOnMachineInternal(IntPtr licensedata_ptr, IntPtr machine_imprint_filepath, out bool out_is_installed_for); 

		/// <summary>
		/// LicenseDataPtr's finalizer calls this.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_LicenseData_Delete@4")] 
		private static extern void LicenseData_DeleteInternal(IntPtr licensedata_ptr); 


		/// <summary>
		/// These getters read the handle produced by
		/// FeatureData_ExtractSolrozoSpecificFromVendorInformation.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_SolrozoSpecificFeatureData_GetDongleId@4")] 
		private static extern int SolrozoSpecificFeatureData_GetDongleIdInternal(IntPtr specificdata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_SolrozoSpecificFeatureData_GetName@4")] 
		private static extern IntPtr SolrozoSpecificFeatureData_GetNameInternal(IntPtr specificdata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_SolrozoSpecificFeatureData_GetPN2Features@4")] 
		private static extern int SolrozoSpecificFeatureData_GetPN2FeaturesInternal(IntPtr specificdata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_SolrozoSpecificFeatureData_GetRenewalType@4")] 
		private static extern int SolrozoSpecificFeatureData_GetRenewalTypeInternal(IntPtr specificdata_ptr); 

		/// <summary>
		/// SolrozoSpecificFeatureDataPtr's finalizer calls this.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_SolrozoSpecificFeatureData_Delete@4")] 
		private static extern void SolrozoSpecificFeatureData_DeleteInternal(IntPtr specificdata_ptr); 


		/// <summary>
		/// The feature getters read a handle obtained either from FeatureDataList_Get or from
		/// Session_GetFeatureData.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_GetName@4")] 
		private static extern IntPtr FeatureData_GetNameInternal(IntPtr featuredata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_GetSuiteAndVersion@4")] 
		private static extern IntPtr FeatureData_GetSuiteAndVersionInternal(IntPtr featuredata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_GetVendorInformation@4")] 
		private static extern IntPtr FeatureData_GetVendorInformationInternal(IntPtr featuredata_ptr); 

		/// <summary>
		/// Returns a new handle to a separate object, which the wrapper gives its own
		/// SolrozoSpecificFeatureDataPtr with its own deleter.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_ExtractSolrozoSpecificFromVendorInformation@4")] 
		private static extern IntPtr FeatureData_ExtractSolrozoSpecificFromVendorInformationInternal(IntPtr featuredata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_GetEndDate@4")] 
		private static extern IntPtr FeatureData_GetEndDateInternal(IntPtr featuredata_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_GetNbFloatingTokensTotal@4")] 
		private static extern int FeatureData_GetNbFloatingTokensTotalInternal(IntPtr featuredata_ptr); 

		/// <summary>
		/// FeatureDataPtr's finalizer calls this.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureData_Delete@4")] 
		private static extern void FeatureData_DeleteInternal(IntPtr featuredata_ptr); 


		/// <summary>
		/// The feature list imports follow the same size, indexed get and delete pattern as the
		/// other lists.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureDataList_GetSize@4")] 
		private static extern int FeatureDataList_GetSizeInternal(IntPtr featuredatalist_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureDataList_Get@8")] 
		private static extern IntPtr FeatureDataList_GetInternal(IntPtr featuredatalist_ptr, int index); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureDataList_Delete@4")] 
		private static extern void FeatureDataList_DeleteInternal(IntPtr featuredatalist_ptr); 


		/// <summary>
		/// The feature user getters return native string handles for the user name and the host
		/// name.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUser_GetName@4")] 
		private static extern IntPtr FeatureUser_GetNameInternal(IntPtr featureuser_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUser_GetHostName@4")] 
		private static extern IntPtr FeatureUser_GetHostNameInternal(IntPtr featureuser_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUser_Delete@4")] 
		private static extern void FeatureUser_DeleteInternal(IntPtr featureuser_ptr); 


		/// <summary>
		/// The user list is obtained from Session_GetFeatureUsers and indexed the same way as the
		/// other lists.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUserList_GetSize@4")] 
		private static extern int FeatureUserList_GetSizeInternal(IntPtr featureuserlist_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUserList_Get@8")] 
		private static extern IntPtr FeatureUserList_GetInternal(IntPtr featureuserlist_ptr, int index); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_FeatureUserList_Delete@4")] 
		private static extern void FeatureUserList_DeleteInternal(IntPtr featureuserlist_ptr); 


		/// <summary>
		/// Builds a proxy description from an address string handle and a port. The result is
		/// passed as the trailing argument of every _WithProxy import.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProxySettings_Create@8")] 
		private static extern IntPtr ProxySettings_CreateInternal(IntPtr proxy_address, int server_port); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProxySettings_GetSystemDefaultProxy@0")] 
		private static extern IntPtr ProxySettings_GetSystemDefaultProxyInternal(); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_ProxySettings_Delete@4")] 
		private static extern void ProxySettings_DeleteInternal(IntPtr proxy_settings_ptr); 


		/// <summary>
		/// From here on, each operation returns an error handle. Any other result comes back
		/// through an out parameter or through a file whose path is passed in.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_InitializeStandaloneFeature@8")] 
		private static extern IntPtr InitializeStandaloneFeatureInternal(IntPtr suite_and_version, IntPtr feature_name); 

		/// <summary>
		/// The only input is the path of the imprint file to write, given as a native string
		/// handle.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_GenerateMachineImprint@4")] 
		private static extern IntPtr GenerateMachineImprintInternal(IntPtr imprint_out_filepath); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_RegisterLicense@16")] 
		private static extern IntPtr RegisterLicenseInternal(IntPtr machine_imprint_filepath, IntPtr ndv_filepath, IntPtr installable_license_out_filepath, int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_RegisterLicense_WithProxy@20")] 
		private static extern IntPtr RegisterLicense_WithProxyInternal(IntPtr machine_imprint_filepath, IntPtr ndv_filepath, IntPtr installable_license_out_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		/// <summary>
		/// Like RegisterLicense, but without an output file path.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_RegisterLicenseOnly@12")] 
		private static extern IntPtr RegisterLicenseOnlyInternal(IntPtr machine_imprint_filepath, IntPtr ndv_filepath, int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_RegisterLicenseOnly_WithProxy@16")] 
		private static extern IntPtr RegisterLicenseOnly_WithProxyInternal(IntPtr machine_imprint_filepath, IntPtr ndv_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		/// <summary>
		/// Takes the ndv file and an output path but no machine imprint.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UpdateRegisteredLicense@12")] 
		private static extern IntPtr UpdateRegisteredLicenseInternal(IntPtr ndv_filepath, IntPtr installable_license_out_filepath, int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UpdateRegisteredLicense_WithProxy@16")] 
		private static extern IntPtr UpdateRegisteredLicense_WithProxyInternal(IntPtr ndv_filepath, IntPtr installable_license_out_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		/// <summary>
		/// The out bool is written directly by the native call.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_InstallableLicenseIsForStandalone@8")] 
		private static extern IntPtr InstallableLicenseIsForStandaloneInternal(IntPtr installable_license_filepath, out bool out_is_for_standalone); 

		/// <summary>
		/// The out IntPtr receives a native string handle, which the wrapper converts to a .NET
		/// string.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_GetComputerNameFromInstallableLicense@8")] 
		private static extern IntPtr GetComputerNameFromInstallableLicenseInternal(IntPtr installable_license_filepath, out IntPtr out_computer_name); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_GetInstallationTypeFromInstallableLicense@8")] 
		private static extern IntPtr GetInstallationTypeFromInstallableLicenseInternal(IntPtr installable_license_filepath, out IntPtr out_installation_type); 

		/// <summary>
		/// Takes two path handles: the installable license to read and the license file to write.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_InstallStandaloneLicense@8")] 
		private static extern IntPtr InstallStandaloneLicenseInternal(IntPtr installable_license_filepath, IntPtr license_out_filepath); 

		/// <summary>
		/// The second argument is a port number, forwarded unchanged.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_InstallFloatingLicense@8")] 
		private static extern IntPtr InstallFloatingLicenseInternal(IntPtr installable_license_filepath, int server_license_contact_port); 

		/// <summary>
		/// Writes an uninstallation request to the given output path.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_GenerateUninstallationRequest@12")] 
		private static extern IntPtr GenerateUninstallationRequestInternal(IntPtr ndv_filepath, IntPtr request_out_filepath, int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_GenerateUninstallationRequest_WithProxy@16")] 
		private static extern IntPtr GenerateUninstallationRequest_WithProxyInternal(IntPtr ndv_filepath, IntPtr request_out_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		/// <summary>
		/// The out bool is written directly by the native call.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UninstallationRequestIsForStandalone@8")] 
		private static extern IntPtr UninstallationRequestIsForStandaloneInternal(IntPtr uninstallation_request_filepath, out bool out_is_for_standalone); 

		/// <summary>
		/// Takes three path handles: the request, the installed license and the confirmation to
		/// write.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UninstallStandaloneLicense@12")] 
		private static extern IntPtr UninstallStandaloneLicenseInternal(IntPtr uninstallation_request_filepath, IntPtr license_filepath, IntPtr uninstallation_confirmation_out_filepath); 

		/// <summary>
		/// The port sits between the two path handles, which matches the order used by the wrapper
		/// below.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UninstallFloatingLicense@12")] 
		private static extern IntPtr UninstallFloatingLicenseInternal(IntPtr uninstallation_request_filepath, int server_license_contact_port, IntPtr uninstallation_confirmation_out_filepath); 

		/// <summary>
		/// Takes only the confirmation path and a timeout.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UploadUninstallationConfirmation@8")] 
		private static extern IntPtr UploadUninstallationConfirmationInternal(IntPtr uninstallation_confirmation_filepath, int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_UploadUninstallationConfirmation_WithProxy@12")] 
		private static extern IntPtr UploadUninstallationConfirmation_WithProxyInternal(IntPtr uninstallation_confirmation_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_HttpPingServer@4")] 
		private static extern IntPtr HttpPingServerInternal(int timeout_in_seconds); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_HttpPingServer_WithProxy@8")] 
		private static extern IntPtr HttpPingServer_WithProxyInternal(int timeout_in_seconds, IntPtr proxy_settings_ptr); 

		/// <summary>
		/// The out IntPtr receives a license-data handle, which the wrapper turns into a
		/// LicenseDataPtr.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_DownloadLicenseInformation@12")] 
		private static extern IntPtr DownloadLicenseInformationInternal(IntPtr ndv_filepath, int timeout_in_seconds, out IntPtr out_license_data); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_DownloadLicenseInformation_WithProxy@16")] 
		private static extern IntPtr DownloadLicenseInformation_WithProxyInternal(IntPtr ndv_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr, out IntPtr out_license_data); 

		/// <summary>
		/// Takes two path handles and a timeout, and writes the answer through the out bool.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_IsLicenseInstalledOnMachine@16")] 
		private static extern IntPtr IsLicenseInstalledOnMachineInternal(IntPtr ndv_filepath, IntPtr machine_imprint_filepath, int timeout_in_seconds, out bool out_is_installed_for); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_IsLicenseInstalledOnMachine_WithProxy@20")] 
		private static extern IntPtr IsLicenseInstalledOnMachine_WithProxyInternal(IntPtr ndv_filepath, IntPtr machine_imprint_filepath, int timeout_in_seconds, IntPtr proxy_settings_ptr, out bool out_is_installed_for); 

		/// <summary>
		/// The out IntPtr receives a session handle, which the wrapper turns into a disposable
		/// SessionPtr.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_CreateStandalone@8")] 
		private static extern IntPtr Session_CreateStandaloneInternal(IntPtr license_filepath, out IntPtr out_session); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_CreateFloating@20")] 
		private static extern IntPtr Session_CreateFloatingInternal(IntPtr server_license_contact_address, int server_license_contact_port, int timeout_in_seconds, bool auto_refresh_tokens, out IntPtr out_session); 

		/// <summary>
		/// Every Session_* import takes the session handle first and returns an error handle.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_GetFeatures@8")] 
		private static extern IntPtr Session_GetFeaturesInternal(IntPtr session_ptr, out IntPtr out_features); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_GetFeatureData@16")] 
		private static extern IntPtr Session_GetFeatureDataInternal(IntPtr session_ptr, IntPtr suite_and_version, IntPtr feature_name, out IntPtr out_feature); 

		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_GetFeatureUsers@16")] 
		private static extern IntPtr Session_GetFeatureUsersInternal(IntPtr session_ptr, IntPtr suite_and_version, IntPtr feature_name, out IntPtr out_users); 

		/// <summary>
		/// Called from SessionPtr.Dispose, either directly or through its finalizer.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Session_Delete@4")] 
		private static extern void Session_DeleteInternal(IntPtr session_ptr); 

		/// <summary>
		/// Returns only an error handle. Success or failure of the check is read from it with
		/// Error_IsError.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Standalone_CheckFeature@12")] 
		private static extern IntPtr Standalone_CheckFeatureInternal(IntPtr session_ptr, IntPtr suite_and_version, IntPtr feature_name); 

		/// <summary>
		/// The out IntPtr receives a token handle, which the wrapper stores in a TokenPtr.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Floating_TakeToken@16")] 
		private static extern IntPtr Floating_TakeTokenInternal(IntPtr session_ptr, IntPtr suite_and_version, IntPtr feature_name, out IntPtr out_token); 


		/// <summary>
		/// Takes a token handle and returns an error handle.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Token_Refresh@4")] 
		private static extern IntPtr Token_RefreshInternal(IntPtr token_ptr); 

		/// <summary>
		/// Returns nothing. It is the only import in this class that acts on a token's lifetime.
		/// </summary>
		[DllImport(@"cSoftwareProtectionApi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="_Protection_Floating_ReleaseToken@4")] 
		private static extern void Floating_ReleaseTokenInternal(IntPtr token_ptr); 

		#endregion

		#region Wrapper
		/// <summary>
		/// Owns one native error handle. The internal constructor lets wrappers in this assembly
		/// create instances through Wrappable.Create, and Ptr exposes the raw handle read-only.
		/// </summary>
		public class ErrorPtr : Wrappable 
		{ 
			internal ErrorPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			/// <summary>
			/// Deletes the native error and then zeroes the field, so a second pass does nothing.
			/// The empty catch keeps any exception off the finalizer thread, where an unhandled
			/// exception would end the process.
			/// </summary>
			~ErrorPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { Error_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Callers apply this to the ErrorPtr returned by the operations below to tell failure from
		/// success. A null argument throws NullReferenceException when error_ptr.__Ptr is read,
		/// before any native call.
		/// </summary>
		public static bool Error_IsError(ErrorPtr error_ptr)
		{ 
			// GC.KeepAlive keeps error_ptr reachable until the native call has returned. Without
			// it, the wrapper could be finalized as soon as __Ptr has been read, and the handle
			// deleted while still in use.
			bool __retval = Error_IsErrorInternal(error_ptr.__Ptr);			GC.KeepAlive(error_ptr);
			return __retval;
		}

		/// <summary>
		/// Owns one native string handle for the span of a single wrapper call. Inputs are built
		/// with FromString and outputs are read by wrapping the returned handle and calling
		/// ToString. In both cases the finalizer deletes the handle later, which is why each input
		/// instance is passed to GC.KeepAlive after the call that uses it.
		/// </summary>
		private class TransparentString
		{
			/// <summary>
			/// Holds the native handle. Zero means there is no string, and ToString reads that as
			/// an empty string.
			/// </summary>
			public IntPtr __Ptr;

			public TransparentString(IntPtr ptr)
			{
				__Ptr = ptr;
			}

			/// <summary>
			/// Converts a .NET string into a native one, passing its length in UTF-16 code units;
			/// "abc" is sent with count 3. A null str throws NullReferenceException at str.Length,
			/// before anything is allocated natively.
			/// </summary>
			public static TransparentString FromString(String str)
			{
				return new TransparentString(SoftwareProtectionApi.Solrozo_UString_NewInternal(str,str.Length));
			}

			/// <summary>
			/// Is not an override of object.ToString, so it runs where the static type is
			/// TransparentString, as in every call in this class.
			/// </summary>
			public String ToString()
			{
				// A zero handle comes back as "", for example when an out string parameter was
				// left at its initial IntPtr.Zero.
				if(__Ptr == IntPtr.Zero) return "";
				// The sizing call passes a null buffer and 0 and receives the length. If it
				// returns 5, a five-element array is allocated, the second call fills it, and new
				// String(data) yields exactly those five chars.
				int length=SoftwareProtectionApi.Solrozo_UString_GetInternal(__Ptr,null,0);
				char[] data = new char[length];
				int res=SoftwareProtectionApi.Solrozo_UString_GetInternal(__Ptr,data,length);
				return new String(data);            
			}   

			/// <summary>
			/// Deletes the native string when the instance is collected. Temporary wrappers of
			/// returned handles are created and dropped inside one expression, so their deletion
			/// happens at a later, unpredictable point.
			/// </summary>
			~TransparentString() 
			{ 
				try
				{ 
					// A zero handle is skipped, so wrapping an empty result never passes zero to
					// the deleter.
					if(__Ptr!=IntPtr.Zero)
					{
						SoftwareProtectionApi.Solrozo_UString_DeleteInternal(__Ptr);
					}
				} 
				catch
                { 
                } 
			} 
		}
		
		/// <summary>
		/// Wraps the message handle in a temporary TransparentString, which reads the text and
		/// later deletes the handle. A zero handle yields "".
		/// </summary>
		public static String Error_GetMessage(ErrorPtr error_ptr)
		{ 
			String __retval = new TransparentString(Error_GetMessageInternal(error_ptr.__Ptr)).ToString();			GC.KeepAlive(error_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the numeric code unchanged. Error_IsError is the call that tells success from
		/// failure.
		/// </summary>
		public static int Error_GetCode(ErrorPtr error_ptr)
		{
			int __retval = Error_GetCodeInternal(error_ptr.__Ptr);			GC.KeepAlive(error_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps one feature entry of a product. Instances come from ProductFeatureDataList_Get,
		/// and the finalizer deletes the entry handle.
		/// </summary>
		public class ProductFeatureDataPtr : Wrappable 
		{ 
			internal ProductFeatureDataPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~ProductFeatureDataPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { ProductFeatureData_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Reads the external name as a native string and converts it. The product-feature wrapper
		/// is kept alive until the read returns.
		/// </summary>
		public static String ProductFeatureData_GetExternalName(ProductFeatureDataPtr product_feature_data_ptr)
		{ 
			String __retval = new TransparentString(ProductFeatureData_GetExternalNameInternal(product_feature_data_ptr.__Ptr)).ToString();			GC.KeepAlive(product_feature_data_ptr);
			return __retval;
		}

		/// <summary>
		/// Same pattern as the external name, for the feature's name.
		/// </summary>
		public static String ProductFeatureData_GetName(ProductFeatureDataPtr product_feature_data_ptr)
		{ 
			String __retval = new TransparentString(ProductFeatureData_GetNameInternal(product_feature_data_ptr.__Ptr)).ToString();			GC.KeepAlive(product_feature_data_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps a product-feature list produced by ProductData_GetFeaturesData. The finalizer
		/// deletes the list handle.
		/// </summary>
		public class ProductFeatureDataListPtr : Wrappable 
		{ 
			internal ProductFeatureDataListPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~ProductFeatureDataListPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { ProductFeatureDataList_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Gives the count that bounds the indices passed to ProductFeatureDataList_Get.
		/// </summary>
		public static int ProductFeatureDataList_GetSize(ProductFeatureDataListPtr productfeaturedatalist_ptr)
		{
			int __retval = ProductFeatureDataList_GetSizeInternal(productfeaturedatalist_ptr.__Ptr);			GC.KeepAlive(productfeaturedatalist_ptr);
			return __retval;
		}

		/// <summary>
		/// Iterate with index running from 0 to ProductFeatureDataList_GetSize - 1. The index is
		/// forwarded unchanged, and each call wraps the returned handle in a new
		/// ProductFeatureDataPtr.
		/// </summary>
		public static ProductFeatureDataPtr ProductFeatureDataList_Get(ProductFeatureDataListPtr productfeaturedatalist_ptr, int index)
		{ 
			ProductFeatureDataPtr __retval = Wrappable.Create(ProductFeatureDataList_GetInternal(productfeaturedatalist_ptr.__Ptr, index), new ProductFeatureDataPtr());			GC.KeepAlive(productfeaturedatalist_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps one product of a license. Instances come from ProductDataList_Get, and the
		/// finalizer deletes the product handle.
		/// </summary>
		public class ProductDataPtr : Wrappable 
		{ 
			internal ProductDataPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~ProductDataPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { ProductData_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Converts the product name through a temporary TransparentString.
		/// </summary>
		public static String ProductData_GetName(ProductDataPtr productdata_ptr)
		{ 
			String __retval = new TransparentString(ProductData_GetNameInternal(productdata_ptr.__Ptr)).ToString();			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the native answer as a .NET bool.
		/// </summary>
		public static bool ProductData_IsInstalled(ProductDataPtr productdata_ptr)
		{ 
			bool __retval = ProductData_IsInstalledInternal(productdata_ptr.__Ptr);			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the end date as text, exactly as the native side formats it. An absent value
		/// reads as "".
		/// </summary>
		public static String ProductData_GetEndDate(ProductDataPtr productdata_ptr)
		{ 
			String __retval = new TransparentString(ProductData_GetEndDateInternal(productdata_ptr.__Ptr)).ToString();			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Suite and version are read by separate calls here, whereas feature data offers them
		/// combined through FeatureData_GetSuiteAndVersion.
		/// </summary>
		public static String ProductData_GetSuite(ProductDataPtr productdata_ptr)
		{ 
			String __retval = new TransparentString(ProductData_GetSuiteInternal(productdata_ptr.__Ptr)).ToString();			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		public static String ProductData_GetVersion(ProductDataPtr productdata_ptr)
		{ 
			String __retval = new TransparentString(ProductData_GetVersionInternal(productdata_ptr.__Ptr)).ToString();			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the native count unchanged.
		/// </summary>
		public static int ProductData_GetNbFloatingTokens(ProductDataPtr productdata_ptr)
		{
			int __retval = ProductData_GetNbFloatingTokensInternal(productdata_ptr.__Ptr);			GC.KeepAlive(productdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Moves one level down, from a product to its feature list. The returned list wrapper
		/// deletes its own handle when collected.
		/// </summary>
		public static ProductFeatureDataListPtr ProductData_GetFeaturesData(ProductDataPtr productdata_ptr)
		{ 
			ProductFeatureDataListPtr __retval = Wrappable.Create(ProductData_GetFeaturesDataInternal(productdata_ptr.__Ptr), new ProductFeatureDataListPtr());			GC.KeepAlive(productdata_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps the product list of a license, obtained through
		/// LicenseData_GetProductsInformation.
		/// </summary>
		public class ProductDataListPtr : Wrappable 
		{ 
			internal ProductDataListPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~ProductDataListPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { ProductDataList_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Gives the count that bounds the indices passed to ProductDataList_Get.
		/// </summary>
		public static int ProductDataList_GetSize(ProductDataListPtr productdatalist_ptr)
		{
			int __retval = ProductDataList_GetSizeInternal(productdatalist_ptr.__Ptr);			GC.KeepAlive(productdatalist_ptr);
			return __retval;
		}

		/// <summary>
		/// The index is forwarded unchanged. Each call wraps the returned handle in a new
		/// ProductDataPtr.
		/// </summary>
		public static ProductDataPtr ProductDataList_Get(ProductDataListPtr productdatalist_ptr, int index)
		{ 
			ProductDataPtr __retval = Wrappable.Create(ProductDataList_GetInternal(productdatalist_ptr.__Ptr, index), new ProductDataPtr());			GC.KeepAlive(productdatalist_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps downloaded license information, obtained through DownloadLicenseInformation or its
		/// proxy variant. It is the root of the path license, products, product features.
		/// </summary>
		public class LicenseDataPtr : Wrappable 
		{ 
			internal LicenseDataPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~LicenseDataPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { LicenseData_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Returns the license's product list as a new wrapper, keeping the license wrapper alive
		/// until the native call has returned.
		/// </summary>
		public static ProductDataListPtr LicenseData_GetProductsInformation(LicenseDataPtr licensedata_ptr)
		{ 
			ProductDataListPtr __retval = Wrappable.Create(LicenseData_GetProductsInformationInternal(licensedata_ptr.__Ptr), new ProductDataListPtr());			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the state as an int. The matching text comes from LicenseData_GetStateMessage.
		/// </summary>
		public static int LicenseData_GetState(LicenseDataPtr licensedata_ptr)
		{
			int __retval = LicenseData_GetStateInternal(licensedata_ptr.__Ptr);			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Converts the state message text through a temporary TransparentString.
		/// </summary>
		public static String LicenseData_GetStateMessage(LicenseDataPtr licensedata_ptr)
		{ 
			String __retval = new TransparentString(LicenseData_GetStateMessageInternal(licensedata_ptr.__Ptr)).ToString();			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the machine name recorded in the license data.
		/// </summary>
		public static String LicenseData_GetMachineName(LicenseDataPtr licensedata_ptr)
		{ 
			String __retval = new TransparentString(LicenseData_GetMachineNameInternal(licensedata_ptr.__Ptr)).ToString();			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the native answer as a .NET bool.
		/// </summary>
		public static bool LicenseData_IsStandalone(LicenseDataPtr licensedata_ptr)
		{ 
			bool __retval = LicenseData_IsStandaloneInternal(licensedata_ptr.__Ptr);			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the dongle id as a plain int.
		/// </summary>
		public static int LicenseData_GetDongleId(LicenseDataPtr licensedata_ptr)
		{
			int __retval = LicenseData_GetDongleIdInternal(licensedata_ptr.__Ptr);			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the customer name text.
		/// </summary>
		public static String LicenseData_GetCustomerName(LicenseDataPtr licensedata_ptr)
		{ 
			String __retval = new TransparentString(LicenseData_GetCustomerNameInternal(licensedata_ptr.__Ptr)).ToString();			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the distributor name text.
		/// </summary>
		public static String LicenseData_GetDistributorName(LicenseDataPtr licensedata_ptr)
		{ 
			String __retval = new TransparentString(LicenseData_GetDistributorNameInternal(licensedata_ptr.__Ptr)).ToString();			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the installation type as text. GetInstallationTypeFromInstallableLicense reads
		/// the same kind of value from a file instead.
		/// </summary>
		public static String LicenseData_GetInstallationType(LicenseDataPtr licensedata_ptr)
		{ 
			String __retval = new TransparentString(LicenseData_GetInstallationTypeInternal(licensedata_ptr.__Ptr)).ToString();			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the renewal type as a plain int.
		/// </summary>
		public static int LicenseData_GetRenewalType(LicenseDataPtr licensedata_ptr)
		{
			int __retval = LicenseData_GetRenewalTypeInternal(licensedata_ptr.__Ptr);			GC.KeepAlive(licensedata_ptr);
			return __retval;
		}

		/// <summary>
		/// The only license-data accessor that can fail. It returns an ErrorPtr, and the marshaler
		/// writes the answer straight into out_is_installed_for.
		/// </summary>
		public static ErrorPtr LicenseData_IsInstalledOnMachine(LicenseDataPtr licensedata_ptr, String machine_imprint_filepath, out bool out_is_installed_for)
		{ 
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			// Keeps both the license wrapper and the temporary path string alive until the native
			// call has returned. Either one could otherwise be finalized, and its handle deleted,
			// mid-call.
			ErrorPtr __retval = Wrappable.Create(LicenseData_IsInstalledOnMachineInternal(licensedata_ptr.__Ptr, tmp_machine_imprint_filepath.__Ptr, out out_is_installed_for), new ErrorPtr());			GC.KeepAlive(licensedata_ptr);			GC.KeepAlive(tmp_machine_imprint_filepath);
			return __retval;
		}


		/// <summary>
		/// Wraps the Solrozo-specific data extracted from a feature's vendor information. The
		/// finalizer deletes it independently of the FeatureDataPtr it came from.
		/// </summary>
		public class SolrozoSpecificFeatureDataPtr : Wrappable 
		{ 
			internal SolrozoSpecificFeatureDataPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~SolrozoSpecificFeatureDataPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { SolrozoSpecificFeatureData_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Returns the dongle id as a plain int.
		/// </summary>
		public static int SolrozoSpecificFeatureData_GetDongleId(SolrozoSpecificFeatureDataPtr specificdata_ptr)
		{
			int __retval = SolrozoSpecificFeatureData_GetDongleIdInternal(specificdata_ptr.__Ptr);			GC.KeepAlive(specificdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Converts the name through a temporary TransparentString.
		/// </summary>
		public static String SolrozoSpecificFeatureData_GetName(SolrozoSpecificFeatureDataPtr specificdata_ptr)
		{ 
			String __retval = new TransparentString(SolrozoSpecificFeatureData_GetNameInternal(specificdata_ptr.__Ptr)).ToString();			GC.KeepAlive(specificdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the native int unchanged.
		/// </summary>
		public static int SolrozoSpecificFeatureData_GetPN2Features(SolrozoSpecificFeatureDataPtr specificdata_ptr)
		{
			int __retval = SolrozoSpecificFeatureData_GetPN2FeaturesInternal(specificdata_ptr.__Ptr);			GC.KeepAlive(specificdata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the renewal type as a plain int.
		/// </summary>
		public static int SolrozoSpecificFeatureData_GetRenewalType(SolrozoSpecificFeatureDataPtr specificdata_ptr)
		{
			int __retval = SolrozoSpecificFeatureData_GetRenewalTypeInternal(specificdata_ptr.__Ptr);			GC.KeepAlive(specificdata_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps the data of one licensed feature, obtained from FeatureDataList_Get or
		/// Session_GetFeatureData. The finalizer deletes it.
		/// </summary>
		public class FeatureDataPtr : Wrappable 
		{ 
			internal FeatureDataPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~FeatureDataPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { FeatureData_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Converts the feature name through a temporary TransparentString.
		/// </summary>
		public static String FeatureData_GetName(FeatureDataPtr featuredata_ptr)
		{ 
			String __retval = new TransparentString(FeatureData_GetNameInternal(featuredata_ptr.__Ptr)).ToString();			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns suite and version as one string. Its text is the kind of value passed as
		/// suite_and_version to the session calls.
		/// </summary>
		public static String FeatureData_GetSuiteAndVersion(FeatureDataPtr featuredata_ptr)
		{ 
			String __retval = new TransparentString(FeatureData_GetSuiteAndVersionInternal(featuredata_ptr.__Ptr)).ToString();			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the raw vendor information text.
		/// FeatureData_ExtractSolrozoSpecificFromVendorInformation gives a structured view of the
		/// same data.
		/// </summary>
		public static String FeatureData_GetVendorInformation(FeatureDataPtr featuredata_ptr)
		{ 
			String __retval = new TransparentString(FeatureData_GetVendorInformationInternal(featuredata_ptr.__Ptr)).ToString();			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}

		/// <summary>
		/// Produces a new handle with its own lifetime, so the result can outlive the feature
		/// wrapper it was extracted from.
		/// </summary>
		public static SolrozoSpecificFeatureDataPtr FeatureData_ExtractSolrozoSpecificFromVendorInformation(FeatureDataPtr featuredata_ptr)
		{ 
			SolrozoSpecificFeatureDataPtr __retval = Wrappable.Create(FeatureData_ExtractSolrozoSpecificFromVendorInformationInternal(featuredata_ptr.__Ptr), new SolrozoSpecificFeatureDataPtr());			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the end date as text, exactly as the native side formats it.
		/// </summary>
		public static String FeatureData_GetEndDate(FeatureDataPtr featuredata_ptr)
		{ 
			String __retval = new TransparentString(FeatureData_GetEndDateInternal(featuredata_ptr.__Ptr)).ToString();			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}

		/// <summary>
		/// Returns the native total unchanged.
		/// </summary>
		public static int FeatureData_GetNbFloatingTokensTotal(FeatureDataPtr featuredata_ptr)
		{
			int __retval = FeatureData_GetNbFloatingTokensTotalInternal(featuredata_ptr.__Ptr);			GC.KeepAlive(featuredata_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps the feature list returned by Session_GetFeatures. The finalizer deletes the list
		/// handle.
		/// </summary>
		public class FeatureDataListPtr : Wrappable 
		{ 
			internal FeatureDataListPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~FeatureDataListPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { FeatureDataList_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Gives the count that bounds the indices passed to FeatureDataList_Get.
		/// </summary>
		public static int FeatureDataList_GetSize(FeatureDataListPtr featuredatalist_ptr)
		{
			int __retval = FeatureDataList_GetSizeInternal(featuredatalist_ptr.__Ptr);			GC.KeepAlive(featuredatalist_ptr);
			return __retval;
		}

		/// <summary>
		/// The index is forwarded unchanged. Each call wraps the returned handle in a new
		/// FeatureDataPtr.
		/// </summary>
		public static FeatureDataPtr FeatureDataList_Get(FeatureDataListPtr featuredatalist_ptr, int index)
		{ 
			FeatureDataPtr __retval = Wrappable.Create(FeatureDataList_GetInternal(featuredatalist_ptr.__Ptr, index), new FeatureDataPtr());			GC.KeepAlive(featuredatalist_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps one user entry of a feature. Instances come from FeatureUserList_Get, and the
		/// finalizer deletes the entry handle.
		/// </summary>
		public class FeatureUserPtr : Wrappable 
		{ 
			internal FeatureUserPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~FeatureUserPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { FeatureUser_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Converts the user name through a temporary TransparentString.
		/// </summary>
		public static String FeatureUser_GetName(FeatureUserPtr featureuser_ptr)
		{ 
			String __retval = new TransparentString(FeatureUser_GetNameInternal(featureuser_ptr.__Ptr)).ToString();			GC.KeepAlive(featureuser_ptr);
			return __retval;
		}

		/// <summary>
		/// Converts the host name through a temporary TransparentString.
		/// </summary>
		public static String FeatureUser_GetHostName(FeatureUserPtr featureuser_ptr)
		{ 
			String __retval = new TransparentString(FeatureUser_GetHostNameInternal(featureuser_ptr.__Ptr)).ToString();			GC.KeepAlive(featureuser_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps the user list returned by Session_GetFeatureUsers. The finalizer deletes the list
		/// handle.
		/// </summary>
		public class FeatureUserListPtr : Wrappable 
		{ 
			internal FeatureUserListPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~FeatureUserListPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { FeatureUserList_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// Gives the count that bounds the indices passed to FeatureUserList_Get.
		/// </summary>
		public static int FeatureUserList_GetSize(FeatureUserListPtr featureuserlist_ptr)
		{
			int __retval = FeatureUserList_GetSizeInternal(featureuserlist_ptr.__Ptr);			GC.KeepAlive(featureuserlist_ptr);
			return __retval;
		}

		/// <summary>
		/// The index is forwarded unchanged. Each call wraps the returned handle in a new
		/// FeatureUserPtr.
		/// </summary>
		public static FeatureUserPtr FeatureUserList_Get(FeatureUserListPtr featureuserlist_ptr, int index)
		{ 
			FeatureUserPtr __retval = Wrappable.Create(FeatureUserList_GetInternal(featureuserlist_ptr.__Ptr, index), new FeatureUserPtr());			GC.KeepAlive(featureuserlist_ptr);
			return __retval;
		}


		/// <summary>
		/// Wraps proxy settings passed to the _WithProxy operations. Each of those calls
		/// GC.KeepAlive on it, and nothing here deletes the handle except this finalizer, so one
		/// instance can serve many calls.
		/// </summary>
		public class ProxySettingsPtr : Wrappable 
		{ 
			internal ProxySettingsPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			~ProxySettingsPtr() 
			{ 
				if(__Ptr != IntPtr.Zero) { try { ProxySettings_DeleteInternal(__Ptr); __Ptr = IntPtr.Zero; } catch {} } 
			} 
		} 

		/// <summary>
		/// A null proxy_address throws NullReferenceException inside FromString, before any native
		/// call. The port is forwarded unchanged.
		/// </summary>
		public static ProxySettingsPtr ProxySettings_Create(String proxy_address, int server_port)
		{ 
			TransparentString tmp_proxy_address = TransparentString.FromString(proxy_address);
			ProxySettingsPtr __retval = Wrappable.Create(ProxySettings_CreateInternal(tmp_proxy_address.__Ptr, server_port), new ProxySettingsPtr());			GC.KeepAlive(tmp_proxy_address);
			return __retval;
		}

		/// <summary>
		/// Takes no handle-holding input, so unlike the other wrappers it makes no GC.KeepAlive
		/// call.
		/// </summary>
		public static ProxySettingsPtr ProxySettings_GetSystemDefaultProxy()
		{ 
			ProxySettingsPtr __retval = Wrappable.Create(ProxySettings_GetSystemDefaultProxyInternal(), new ProxySettingsPtr());
			return __retval;
		}


		/// <summary>
		/// The only wrapper that implements IDisposable, so a session can be freed at a known point
		/// with using or an explicit Dispose instead of waiting for collection.
		/// </summary>
		public class SessionPtr : Wrappable, IDisposable 
		{ 
			internal SessionPtr() { }
			public IntPtr Ptr { get { return __Ptr; } }

			/// <summary>
			/// Deletes the session once and zeroes the field, so later calls skip the delete.
			/// GC.SuppressFinalize runs in every case: if the delete throws, the exception is
			/// swallowed, __Ptr keeps its value and the finalizer does not run.
			/// </summary>
			public void Dispose()
			{ 
				if(__Ptr != IntPtr.Zero) 
				{ 
					try 
					{ 
						Session_DeleteInternal(__Ptr); 
						__Ptr = IntPtr.Zero; 
					} 
					catch 
					{ 
					} 
				}
				// After an explicit Dispose, this stops the finalizer from calling Dispose again.
				GC.SuppressFinalize(this); 
			} 

			/// <summary>
			/// Falls back to Dispose when the caller never disposed the session.
			/// </summary>
			~SessionPtr() 
			{ 
				Dispose();
			} 
		} 

		/// <summary>
		/// Builds two temporary native strings and keeps both alive until the native call has
		/// returned. The result is only an ErrorPtr.
		/// </summary>
		public static ErrorPtr InitializeStandaloneFeature(String suite_and_version, String feature_name)
		{ 
			TransparentString tmp_suite_and_version = TransparentString.FromString(suite_and_version);
			TransparentString tmp_feature_name = TransparentString.FromString(feature_name);
			ErrorPtr __retval = Wrappable.Create(InitializeStandaloneFeatureInternal(tmp_suite_and_version.__Ptr, tmp_feature_name.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_suite_and_version);			GC.KeepAlive(tmp_feature_name);
			return __retval;
		}

		/// <summary>
		/// Passes the output path for the imprint file. The file is the only other result, and the
		/// ErrorPtr tells whether it was produced.
		/// </summary>
		public static ErrorPtr GenerateMachineImprint(String imprint_out_filepath)
		{ 
			TransparentString tmp_imprint_out_filepath = TransparentString.FromString(imprint_out_filepath);
			ErrorPtr __retval = Wrappable.Create(GenerateMachineImprintInternal(tmp_imprint_out_filepath.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_imprint_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Converts all three paths before the call and keeps each temporary string alive
		/// afterwards. The timeout is forwarded unchanged, in seconds.
		/// </summary>
		public static ErrorPtr RegisterLicense(String machine_imprint_filepath, String ndv_filepath, String installable_license_out_filepath, int timeout_in_seconds)
		{ 
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_installable_license_out_filepath = TransparentString.FromString(installable_license_out_filepath);
			ErrorPtr __retval = Wrappable.Create(RegisterLicenseInternal(tmp_machine_imprint_filepath.__Ptr, tmp_ndv_filepath.__Ptr, tmp_installable_license_out_filepath.__Ptr, timeout_in_seconds), new ErrorPtr());			GC.KeepAlive(tmp_machine_imprint_filepath);			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_installable_license_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Same as RegisterLicense, with a trailing proxy. A null proxy_settings_ptr throws
		/// NullReferenceException when its __Ptr is read, after the three path strings have already
		/// been created.
		/// </summary>
		public static ErrorPtr RegisterLicense_WithProxy(String machine_imprint_filepath, String ndv_filepath, String installable_license_out_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_installable_license_out_filepath = TransparentString.FromString(installable_license_out_filepath);
			ErrorPtr __retval = Wrappable.Create(RegisterLicense_WithProxyInternal(tmp_machine_imprint_filepath.__Ptr, tmp_ndv_filepath.__Ptr, tmp_installable_license_out_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_machine_imprint_filepath);			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_installable_license_out_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// Like RegisterLicense, but without an output license path.
		/// </summary>
		public static ErrorPtr RegisterLicenseOnly(String machine_imprint_filepath, String ndv_filepath, int timeout_in_seconds)
		{ 
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			ErrorPtr __retval = Wrappable.Create(RegisterLicenseOnlyInternal(tmp_machine_imprint_filepath.__Ptr, tmp_ndv_filepath.__Ptr, timeout_in_seconds), new ErrorPtr());			GC.KeepAlive(tmp_machine_imprint_filepath);			GC.KeepAlive(tmp_ndv_filepath);
			return __retval;
		}

		/// <summary>
		/// Proxy variant of RegisterLicenseOnly. The proxy wrapper is kept alive through the call.
		/// </summary>
		public static ErrorPtr RegisterLicenseOnly_WithProxy(String machine_imprint_filepath, String ndv_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			ErrorPtr __retval = Wrappable.Create(RegisterLicenseOnly_WithProxyInternal(tmp_machine_imprint_filepath.__Ptr, tmp_ndv_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_machine_imprint_filepath);			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// Takes only the ndv file and the output path, with no machine imprint.
		/// </summary>
		public static ErrorPtr UpdateRegisteredLicense(String ndv_filepath, String installable_license_out_filepath, int timeout_in_seconds)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_installable_license_out_filepath = TransparentString.FromString(installable_license_out_filepath);
			ErrorPtr __retval = Wrappable.Create(UpdateRegisteredLicenseInternal(tmp_ndv_filepath.__Ptr, tmp_installable_license_out_filepath.__Ptr, timeout_in_seconds), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_installable_license_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Proxy variant of UpdateRegisteredLicense. The proxy wrapper is kept alive through the
		/// call.
		/// </summary>
		public static ErrorPtr UpdateRegisteredLicense_WithProxy(String ndv_filepath, String installable_license_out_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_installable_license_out_filepath = TransparentString.FromString(installable_license_out_filepath);
			ErrorPtr __retval = Wrappable.Create(UpdateRegisteredLicense_WithProxyInternal(tmp_ndv_filepath.__Ptr, tmp_installable_license_out_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_installable_license_out_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// The marshaler writes the native answer straight into out_is_for_standalone, next to the
		/// returned ErrorPtr.
		/// </summary>
		public static ErrorPtr InstallableLicenseIsForStandalone(String installable_license_filepath, out bool out_is_for_standalone)
		{ 
			TransparentString tmp_installable_license_filepath = TransparentString.FromString(installable_license_filepath);
			ErrorPtr __retval = Wrappable.Create(InstallableLicenseIsForStandaloneInternal(tmp_installable_license_filepath.__Ptr, out out_is_for_standalone), new ErrorPtr());			GC.KeepAlive(tmp_installable_license_filepath);
			return __retval;
		}

		/// <summary>
		/// Returns a string through an out parameter, so a local IntPtr receives the native handle
		/// first.
		/// </summary>
		public static ErrorPtr GetComputerNameFromInstallableLicense(String installable_license_filepath, out String out_computer_name)
		{ 
			TransparentString tmp_installable_license_filepath = TransparentString.FromString(installable_license_filepath);
			// Starts at zero, so if the native call leaves it unset, the conversion below yields
			// "".
			IntPtr intptr_out_computer_name = IntPtr.Zero;
			ErrorPtr __retval = Wrappable.Create(GetComputerNameFromInstallableLicenseInternal(tmp_installable_license_filepath.__Ptr, out intptr_out_computer_name), new ErrorPtr());			GC.KeepAlive(tmp_installable_license_filepath);
			// Runs after the native call regardless of the error result. The temporary
			// TransparentString reads the text and later deletes the returned handle.
			out_computer_name = new TransparentString(intptr_out_computer_name).ToString();
			return __retval;
		}

		/// <summary>
		/// Same pattern as GetComputerNameFromInstallableLicense: a local handle is read into
		/// out_installation_type after the call.
		/// </summary>
		public static ErrorPtr GetInstallationTypeFromInstallableLicense(String installable_license_filepath, out String out_installation_type)
		{ 
			TransparentString tmp_installable_license_filepath = TransparentString.FromString(installable_license_filepath);
			IntPtr intptr_out_installation_type = IntPtr.Zero;
			ErrorPtr __retval = Wrappable.Create(GetInstallationTypeFromInstallableLicenseInternal(tmp_installable_license_filepath.__Ptr, out intptr_out_installation_type), new ErrorPtr());			GC.KeepAlive(tmp_installable_license_filepath);
			// A zero handle left by the native call gives "".
			out_installation_type = new TransparentString(intptr_out_installation_type).ToString();
			return __retval;
		}

		/// <summary>
		/// Takes the installable license path and the path of the license file to write.
		/// </summary>
		public static ErrorPtr InstallStandaloneLicense(String installable_license_filepath, String license_out_filepath)
		{ 
			TransparentString tmp_installable_license_filepath = TransparentString.FromString(installable_license_filepath);
			TransparentString tmp_license_out_filepath = TransparentString.FromString(license_out_filepath);
			ErrorPtr __retval = Wrappable.Create(InstallStandaloneLicenseInternal(tmp_installable_license_filepath.__Ptr, tmp_license_out_filepath.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_installable_license_filepath);			GC.KeepAlive(tmp_license_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Forwards the port unchanged next to the path handle.
		/// </summary>
		public static ErrorPtr InstallFloatingLicense(String installable_license_filepath, int server_license_contact_port)
		{ 
			TransparentString tmp_installable_license_filepath = TransparentString.FromString(installable_license_filepath);
			ErrorPtr __retval = Wrappable.Create(InstallFloatingLicenseInternal(tmp_installable_license_filepath.__Ptr, server_license_contact_port), new ErrorPtr());			GC.KeepAlive(tmp_installable_license_filepath);
			return __retval;
		}

		/// <summary>
		/// Writes the request file to request_out_filepath. The ErrorPtr is the only value
		/// returned.
		/// </summary>
		public static ErrorPtr GenerateUninstallationRequest(String ndv_filepath, String request_out_filepath, int timeout_in_seconds)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_request_out_filepath = TransparentString.FromString(request_out_filepath);
			ErrorPtr __retval = Wrappable.Create(GenerateUninstallationRequestInternal(tmp_ndv_filepath.__Ptr, tmp_request_out_filepath.__Ptr, timeout_in_seconds), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_request_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Proxy variant of GenerateUninstallationRequest. The proxy wrapper is kept alive through
		/// the call.
		/// </summary>
		public static ErrorPtr GenerateUninstallationRequest_WithProxy(String ndv_filepath, String request_out_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_request_out_filepath = TransparentString.FromString(request_out_filepath);
			ErrorPtr __retval = Wrappable.Create(GenerateUninstallationRequest_WithProxyInternal(tmp_ndv_filepath.__Ptr, tmp_request_out_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_request_out_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// The marshaler writes the answer straight into out_is_for_standalone.
		/// </summary>
		public static ErrorPtr UninstallationRequestIsForStandalone(String uninstallation_request_filepath, out bool out_is_for_standalone)
		{ 
			TransparentString tmp_uninstallation_request_filepath = TransparentString.FromString(uninstallation_request_filepath);
			ErrorPtr __retval = Wrappable.Create(UninstallationRequestIsForStandaloneInternal(tmp_uninstallation_request_filepath.__Ptr, out out_is_for_standalone), new ErrorPtr());			GC.KeepAlive(tmp_uninstallation_request_filepath);
			return __retval;
		}

		/// <summary>
		/// Converts three paths and keeps all of them alive until the native call has returned.
		/// </summary>
		public static ErrorPtr UninstallStandaloneLicense(String uninstallation_request_filepath, String license_filepath, String uninstallation_confirmation_out_filepath)
		{ 
			TransparentString tmp_uninstallation_request_filepath = TransparentString.FromString(uninstallation_request_filepath);
			TransparentString tmp_license_filepath = TransparentString.FromString(license_filepath);
			TransparentString tmp_uninstallation_confirmation_out_filepath = TransparentString.FromString(uninstallation_confirmation_out_filepath);
			ErrorPtr __retval = Wrappable.Create(UninstallStandaloneLicenseInternal(tmp_uninstallation_request_filepath.__Ptr, tmp_license_filepath.__Ptr, tmp_uninstallation_confirmation_out_filepath.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_uninstallation_request_filepath);			GC.KeepAlive(tmp_license_filepath);			GC.KeepAlive(tmp_uninstallation_confirmation_out_filepath);
			return __retval;
		}

		/// <summary>
		/// The arguments reach the native side in the same order as here: request path, port,
		/// confirmation path.
		/// </summary>
		public static ErrorPtr UninstallFloatingLicense(String uninstallation_request_filepath, int server_license_contact_port, String uninstallation_confirmation_out_filepath)
		{ 
			TransparentString tmp_uninstallation_request_filepath = TransparentString.FromString(uninstallation_request_filepath);
			TransparentString tmp_uninstallation_confirmation_out_filepath = TransparentString.FromString(uninstallation_confirmation_out_filepath);
			ErrorPtr __retval = Wrappable.Create(UninstallFloatingLicenseInternal(tmp_uninstallation_request_filepath.__Ptr, server_license_contact_port, tmp_uninstallation_confirmation_out_filepath.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_uninstallation_request_filepath);			GC.KeepAlive(tmp_uninstallation_confirmation_out_filepath);
			return __retval;
		}

		/// <summary>
		/// Takes only the confirmation path and a timeout in seconds.
		/// </summary>
		public static ErrorPtr UploadUninstallationConfirmation(String uninstallation_confirmation_filepath, int timeout_in_seconds)
		{ 
			TransparentString tmp_uninstallation_confirmation_filepath = TransparentString.FromString(uninstallation_confirmation_filepath);
			ErrorPtr __retval = Wrappable.Create(UploadUninstallationConfirmationInternal(tmp_uninstallation_confirmation_filepath.__Ptr, timeout_in_seconds), new ErrorPtr());			GC.KeepAlive(tmp_uninstallation_confirmation_filepath);
			return __retval;
		}

		/// <summary>
		/// Proxy variant of UploadUninstallationConfirmation. The proxy wrapper is kept alive
		/// through the call.
		/// </summary>
		public static ErrorPtr UploadUninstallationConfirmation_WithProxy(String uninstallation_confirmation_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			TransparentString tmp_uninstallation_confirmation_filepath = TransparentString.FromString(uninstallation_confirmation_filepath);
			ErrorPtr __retval = Wrappable.Create(UploadUninstallationConfirmation_WithProxyInternal(tmp_uninstallation_confirmation_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(tmp_uninstallation_confirmation_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// Takes no handle-holding input, so no GC.KeepAlive call is made.
		/// </summary>
		public static ErrorPtr HttpPingServer(int timeout_in_seconds)
		{ 
			ErrorPtr __retval = Wrappable.Create(HttpPingServerInternal(timeout_in_seconds), new ErrorPtr());
			return __retval;
		}

		/// <summary>
		/// Only the proxy wrapper needs to be kept alive here.
		/// </summary>
		public static ErrorPtr HttpPingServer_WithProxy(int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr)
		{ 
			ErrorPtr __retval = Wrappable.Create(HttpPingServer_WithProxyInternal(timeout_in_seconds, proxy_settings_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// The license data comes back through a local IntPtr, which is wrapped after the call.
		/// </summary>
		public static ErrorPtr DownloadLicenseInformation(String ndv_filepath, int timeout_in_seconds, out LicenseDataPtr out_license_data)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			IntPtr intptr_out_license_data = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(DownloadLicenseInformationInternal(tmp_ndv_filepath.__Ptr, timeout_in_seconds, out intptr_out_license_data), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);
			// A LicenseDataPtr is created whether or not the returned error reports a failure.
			// Check the ErrorPtr before reading from it.
			out_license_data = Wrappable.Create(intptr_out_license_data, new LicenseDataPtr());
			return __retval;
		}

		/// <summary>
		/// Proxy variant of DownloadLicenseInformation. Both the path string and the proxy wrapper
		/// are kept alive through the call.
		/// </summary>
		public static ErrorPtr DownloadLicenseInformation_WithProxy(String ndv_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr, out LicenseDataPtr out_license_data)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			IntPtr intptr_out_license_data = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(DownloadLicenseInformation_WithProxyInternal(tmp_ndv_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr, out intptr_out_license_data), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(proxy_settings_ptr);
			// As in the plain variant, wrapping happens regardless of the error result.
			out_license_data = Wrappable.Create(intptr_out_license_data, new LicenseDataPtr());
			return __retval;
		}

		/// <summary>
		/// Converts both paths. The marshaler writes the answer straight into out_is_installed_for.
		/// </summary>
		public static ErrorPtr IsLicenseInstalledOnMachine(String ndv_filepath, String machine_imprint_filepath, int timeout_in_seconds, out bool out_is_installed_for)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			ErrorPtr __retval = Wrappable.Create(IsLicenseInstalledOnMachineInternal(tmp_ndv_filepath.__Ptr, tmp_machine_imprint_filepath.__Ptr, timeout_in_seconds, out out_is_installed_for), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_machine_imprint_filepath);
			return __retval;
		}

		/// <summary>
		/// Proxy variant of IsLicenseInstalledOnMachine, keeping both path strings and the proxy
		/// alive.
		/// </summary>
		public static ErrorPtr IsLicenseInstalledOnMachine_WithProxy(String ndv_filepath, String machine_imprint_filepath, int timeout_in_seconds, ProxySettingsPtr proxy_settings_ptr, out bool out_is_installed_for)
		{ 
			TransparentString tmp_ndv_filepath = TransparentString.FromString(ndv_filepath);
			TransparentString tmp_machine_imprint_filepath = TransparentString.FromString(machine_imprint_filepath);
			ErrorPtr __retval = Wrappable.Create(IsLicenseInstalledOnMachine_WithProxyInternal(tmp_ndv_filepath.__Ptr, tmp_machine_imprint_filepath.__Ptr, timeout_in_seconds, proxy_settings_ptr.__Ptr, out out_is_installed_for), new ErrorPtr());			GC.KeepAlive(tmp_ndv_filepath);			GC.KeepAlive(tmp_machine_imprint_filepath);			GC.KeepAlive(proxy_settings_ptr);
			return __retval;
		}

		/// <summary>
		/// Opens a session on a local license file. The resulting SessionPtr should be disposed
		/// once the caller is done with it.
		/// </summary>
		public static ErrorPtr Session_CreateStandalone(String license_filepath, out SessionPtr out_session)
		{ 
			TransparentString tmp_license_filepath = TransparentString.FromString(license_filepath);
			IntPtr intptr_out_session = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Session_CreateStandaloneInternal(tmp_license_filepath.__Ptr, out intptr_out_session), new ErrorPtr());			GC.KeepAlive(tmp_license_filepath);
			// The session handle is wrapped whether or not the returned ErrorPtr reports a
			// failure.
			out_session = Wrappable.Create(intptr_out_session, new SessionPtr());
			return __retval;
		}

		/// <summary>
		/// Opens a session against a license server at the given address and port.
		/// auto_refresh_tokens is forwarded unchanged.
		/// </summary>
		public static ErrorPtr Session_CreateFloating(String server_license_contact_address, int server_license_contact_port, int timeout_in_seconds, bool auto_refresh_tokens, out SessionPtr out_session)
		{ 
			TransparentString tmp_server_license_contact_address = TransparentString.FromString(server_license_contact_address);
			IntPtr intptr_out_session = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Session_CreateFloatingInternal(tmp_server_license_contact_address.__Ptr, server_license_contact_port, timeout_in_seconds, auto_refresh_tokens, out intptr_out_session), new ErrorPtr());			GC.KeepAlive(tmp_server_license_contact_address);
			// As with the standalone session, the wrapper is created regardless of the error
			// result.
			out_session = Wrappable.Create(intptr_out_session, new SessionPtr());
			return __retval;
		}

		/// <summary>
		/// The session wrapper must not have been disposed: Dispose zeroes __Ptr, and that zero
		/// would be passed on.
		/// </summary>
		public static ErrorPtr Session_GetFeatures(SessionPtr session_ptr, out FeatureDataListPtr out_features)
		{ 
			IntPtr intptr_out_features = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Session_GetFeaturesInternal(session_ptr.__Ptr, out intptr_out_features), new ErrorPtr());			GC.KeepAlive(session_ptr);
			// The list handle is wrapped after the call, whatever the error result.
			out_features = Wrappable.Create(intptr_out_features, new FeatureDataListPtr());
			return __retval;
		}

		/// <summary>
		/// Looks up one feature by suite-and-version and name, keeping the session and both
		/// temporary strings alive until the call returns.
		/// </summary>
		public static ErrorPtr Session_GetFeatureData(SessionPtr session_ptr, String suite_and_version, String feature_name, out FeatureDataPtr out_feature)
		{ 
			TransparentString tmp_suite_and_version = TransparentString.FromString(suite_and_version);
			TransparentString tmp_feature_name = TransparentString.FromString(feature_name);
			IntPtr intptr_out_feature = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Session_GetFeatureDataInternal(session_ptr.__Ptr, tmp_suite_and_version.__Ptr, tmp_feature_name.__Ptr, out intptr_out_feature), new ErrorPtr());			GC.KeepAlive(session_ptr);			GC.KeepAlive(tmp_suite_and_version);			GC.KeepAlive(tmp_feature_name);
			// Wrapped regardless of the error result, like the other out handles.
			out_feature = Wrappable.Create(intptr_out_feature, new FeatureDataPtr());
			return __retval;
		}

		/// <summary>
		/// Same lookup keys as Session_GetFeatureData, but returns the list of users of the
		/// feature.
		/// </summary>
		public static ErrorPtr Session_GetFeatureUsers(SessionPtr session_ptr, String suite_and_version, String feature_name, out FeatureUserListPtr out_users)
		{ 
			TransparentString tmp_suite_and_version = TransparentString.FromString(suite_and_version);
			TransparentString tmp_feature_name = TransparentString.FromString(feature_name);
			IntPtr intptr_out_users = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Session_GetFeatureUsersInternal(session_ptr.__Ptr, tmp_suite_and_version.__Ptr, tmp_feature_name.__Ptr, out intptr_out_users), new ErrorPtr());			GC.KeepAlive(session_ptr);			GC.KeepAlive(tmp_suite_and_version);			GC.KeepAlive(tmp_feature_name);
			out_users = Wrappable.Create(intptr_out_users, new FeatureUserListPtr());
			return __retval;
		}

		/// <summary>
		/// Has no out value. Whether the feature is available is told only by the returned
		/// ErrorPtr, read with Error_IsError.
		/// </summary>
		public static ErrorPtr Standalone_CheckFeature(SessionPtr session_ptr, String suite_and_version, String feature_name)
		{ 
			TransparentString tmp_suite_and_version = TransparentString.FromString(suite_and_version);
			TransparentString tmp_feature_name = TransparentString.FromString(feature_name);
			ErrorPtr __retval = Wrappable.Create(Standalone_CheckFeatureInternal(session_ptr.__Ptr, tmp_suite_and_version.__Ptr, tmp_feature_name.__Ptr), new ErrorPtr());			GC.KeepAlive(session_ptr);			GC.KeepAlive(tmp_suite_and_version);			GC.KeepAlive(tmp_feature_name);
			return __retval;
		}


		/// <summary>
		/// Wraps a floating token. The public constructor accepts a raw handle, so a caller can
		/// also wrap a token it obtained elsewhere.
		/// </summary>
		public class TokenPtr : Wrappable 
		{ 
			internal TokenPtr() { }
			public TokenPtr(IntPtr ptr) { __Ptr = ptr; }

			/// <summary>
			/// The finalizer does nothing, so collecting a TokenPtr never releases its token.
			/// Floating_ReleaseToken is the only release path here.
			/// </summary>
			~TokenPtr() 
			{ 
			} 
		} 

		/// <summary>
		/// Takes a token for the named feature in a floating session. Session and strings are kept
		/// alive until the native call returns.
		/// </summary>
		public static ErrorPtr Floating_TakeToken(SessionPtr session_ptr, String suite_and_version, String feature_name, out TokenPtr out_token)
		{ 
			TransparentString tmp_suite_and_version = TransparentString.FromString(suite_and_version);
			TransparentString tmp_feature_name = TransparentString.FromString(feature_name);
			IntPtr intptr_out_token = IntPtr.Zero; 
			ErrorPtr __retval = Wrappable.Create(Floating_TakeTokenInternal(session_ptr.__Ptr, tmp_suite_and_version.__Ptr, tmp_feature_name.__Ptr, out intptr_out_token), new ErrorPtr());			GC.KeepAlive(session_ptr);			GC.KeepAlive(tmp_suite_and_version);			GC.KeepAlive(tmp_feature_name);
			// The token is wrapped regardless of the error result. Since its finalizer frees
			// nothing, each token taken must be passed to Floating_ReleaseToken.
			out_token = Wrappable.Create(intptr_out_token, new TokenPtr());
			return __retval;
		}

		/// <summary>
		/// Returns an ErrorPtr that tells whether the refresh succeeded. The token wrapper is kept
		/// alive through the call.
		/// </summary>
		public static ErrorPtr Token_Refresh(TokenPtr token_ptr)
		{ 
			ErrorPtr __retval = Wrappable.Create(Token_RefreshInternal(token_ptr.__Ptr), new ErrorPtr());			GC.KeepAlive(token_ptr);
			return __retval;
		}

		/// <summary>
		/// Releases the token and returns nothing, so a failure cannot be reported. The wrapper
		/// still holds the same handle value afterwards.
		/// </summary>
		public static void Floating_ReleaseToken(TokenPtr token_ptr)
		{ 
			Floating_ReleaseTokenInternal(token_ptr.__Ptr); 			GC.KeepAlive(token_ptr);
		}

		#endregion
	}
}
