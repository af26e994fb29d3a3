/*
 * Mirrors the error-code fields of a Java annotation type as C# integer constants, so managed code
 * can compare a status value against a name rather than a bare number. Each constant carries a
 * Register attribute that records the Java field name it mirrors. EcOk is 0 and is the only
 * non-negative code. Every other code is negative and falls in a band of ten thousand, from -10000
 * down to -90012. The constants are listed alphabetically by Java name, not by value, and no two
 * of them share a number.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	/// <summary>
	/// The Register attribute binds this interface to the Java annotation type and names
	/// IEnumErrorCodeInvoker as the wrapper the binding runtime uses when a Java object has to be
	/// seen through this interface. The constants need no instance and are read as
	/// IEnumErrorCode.EcOk and so on. Because they are const, every caller compiles the number into
	/// its own code. A value changed here therefore reaches a caller only after that caller is
	/// rebuilt.
	/// </summary>
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumErrorCode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumErrorCodeInvoker")]

	public interface IEnumErrorCode : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// Because ordering is by Java name, neighbouring lines are not neighbouring codes: this
		/// -30017 sits next to -90008 and -90007. Every value in the interface is unique, so all of
		/// them can appear as case labels in one switch without a duplicate-label compile error.
		/// Sort by value before checking whether a number is already taken.
		/// </summary>
		[global::Android.Runtime.Register ("EC_1D_LICENSE_INVALID")]
		public const int Ec1dLicenseInvalid = -30017;

		[global::Android.Runtime.Register ("EC_AADHAAR_LICENSE_INVALID")]
		public const int EcAadhaarLicenseInvalid = -90008;

		[global::Android.Runtime.Register ("EC_AAMVA_DL_ID_LICENSE_INVALID")]
		public const int EcAamvaDlIdLicenseInvalid = -90007;

		[global::Android.Runtime.Register ("EC_AXIS_DEFINITION_INCORRECT")]
		public const int EcAxisDefinitionIncorrect = -10073;

		[global::Android.Runtime.Register ("EC_AZTEC_LICENSE_INVALID")]
		public const int EcAztecLicenseInvalid = -30041;

		[global::Android.Runtime.Register ("EC_BARCODE_FORMAT_INVALID")]
		public const int EcBarcodeFormatInvalid = -30009;

		/// <summary>
		/// At -30063 this is the most negative code in the -30000 band, whose values run from
		/// -30009 to -30063 with many numbers in between left unused.
		/// </summary>
		[global::Android.Runtime.Register ("EC_BARCODE_READER_LICENSE_NOT_FOUND")]
		public const int EcBarcodeReaderLicenseNotFound = -30063;

		[global::Android.Runtime.Register ("EC_BIND_DEVICE_FAILED")]
		public const int EcBindDeviceFailed = -20005;

		[global::Android.Runtime.Register ("EC_BPP_NOT_SUPPORTED")]
		public const int EcBppNotSupported = -10007;

		[global::Android.Runtime.Register ("EC_CALL_REJECTED_WHEN_CAPTURING")]
		public const int EcCallRejectedWhenCapturing = -10062;

		[global::Android.Runtime.Register ("EC_CAMERA_ID_NOT_EXIST")]
		public const int EcCameraIdNotExist = -60006;

		[global::Android.Runtime.Register ("EC_CAMERA_MODULE_NOT_EXIST")]
		public const int EcCameraModuleNotExist = -60003;

		/// <summary>
		/// The -40000 band holds exactly four codes, -40100 through -40103, with none skipped: this
		/// one, the two text line group conflicts and EcLabelRecognizerLicenseNotFound.
		/// </summary>
		[global::Android.Runtime.Register ("EC_CHARACTER_MODEL_FILE_NOT_FOUND")]
		public const int EcCharacterModelFileNotFound = -40100;

		/// <summary>
		/// At -90012 this is the most negative code in the interface. The -90000 band uses every
		/// number from -90001 to -90012 exactly once.
		/// </summary>
		[global::Android.Runtime.Register ("EC_CODE_PARSER_LICENSE_NOT_FOUND")]
		public const int EcCodeParserLicenseNotFound = -90012;

		[global::Android.Runtime.Register ("EC_CODE_SPECIFICATION_NOT_FOUND")]
		public const int EcCodeSpecificationNotFound = -90003;

		[global::Android.Runtime.Register ("EC_CONVERT_COMPLEX_TEMPLATE_ERROR")]
		public const int EcConvertComplexTemplateError = -10061;

		[global::Android.Runtime.Register ("EC_CREATE_FILE_FAILED")]
		public const int EcCreateFileFailed = -10068;

		[global::Android.Runtime.Register ("EC_CUSTOMIZED_CODE_TYPE_LICENSE_INVALID")]
		public const int EcCustomizedCodeTypeLicenseInvalid = -90011;

		[global::Android.Runtime.Register ("EC_CUSTOM_MODULESIZE_INVALID")]
		public const int EcCustomModulesizeInvalid = -30025;

		[global::Android.Runtime.Register ("EC_CUSTOM_REGION_INVALID")]
		public const int EcCustomRegionInvalid = -10010;

		[global::Android.Runtime.Register ("EC_CUSTOM_SIZE_INVALID")]
		public const int EcCustomSizeInvalid = -10024;

		[global::Android.Runtime.Register ("EC_DATAMATRIX_LICENSE_INVALID")]
		public const int EcDatamatrixLicenseInvalid = -30020;

		[global::Android.Runtime.Register ("EC_DEVICE_NOT_MATCH")]
		public const int EcDeviceNotMatch = -20004;

		[global::Android.Runtime.Register ("EC_DIB_BUFFER_INVALID")]
		public const int EcDibBufferInvalid = -10018;

		[global::Android.Runtime.Register ("EC_DOCUMENT_NORMALIZER_LICENSE_NOT_FOUND")]
		public const int EcDocumentNormalizerLicenseNotFound = -50058;

		[global::Android.Runtime.Register ("EC_DOMAIN_NOT_MATCH")]
		public const int EcDomainNotMatch = -10039;

		[global::Android.Runtime.Register ("EC_DOTCODE_LICENSE_INVALID")]
		public const int EcDotcodeLicenseInvalid = -30061;

		[global::Android.Runtime.Register ("EC_DPM_LICENSE_INVALID")]
		public const int EcDpmLicenseInvalid = -30048;

		/// <summary>
		/// At -20200 this code lies outside the span -20000 to -20012 that the other -20000 band
		/// codes occupy. A range test such as code &lt;= -20000 &amp;&amp; code &gt;= -20012 would
		/// therefore miss it.
		/// </summary>
		[global::Android.Runtime.Register ("EC_FAILED_TO_REACH_DLS")]
		public const int EcFailedToReachDls = -20200;

		[global::Android.Runtime.Register ("EC_FILE_ALREADY_EXISTS")]
		public const int EcFileAlreadyExists = -10067;

		[global::Android.Runtime.Register ("EC_FILE_NOT_FOUND")]
		public const int EcFileNotFound = -10005;

		[global::Android.Runtime.Register ("EC_FILE_SAVE_FAILED")]
		public const int EcFileSaveFailed = -10058;

		[global::Android.Runtime.Register ("EC_FILE_TYPE_NOT_SUPPORTED")]
		public const int EcFileTypeNotSupported = -10006;

		[global::Android.Runtime.Register ("EC_FRAME_DECODING_THREAD_EXISTS")]
		public const int EcFrameDecodingThreadExists = -30049;

		[global::Android.Runtime.Register ("EC_FULL_CODE_EMPTY")]
		public const int EcFullCodeEmpty = -90004;

		[global::Android.Runtime.Register ("EC_FULL_CODE_PREPROCESS_FAILED")]
		public const int EcFullCodePreprocessFailed = -90005;

		[global::Android.Runtime.Register ("EC_GET_MODE_ARGUMENT_ERROR")]
		public const int EcGetModeArgumentError = -10055;

		[global::Android.Runtime.Register ("EC_GS1_COMPOSITE_LICENSE_INVALID")]
		public const int EcGs1CompositeLicenseInvalid = -30059;

		[global::Android.Runtime.Register ("EC_GS1_DATABAR_LICENSE_INVALID")]
		public const int EcGs1DatabarLicenseInvalid = -30058;

		[global::Android.Runtime.Register ("EC_HANDSHAKE_CODE_INVALID")]
		public const int EcHandshakeCodeInvalid = -20001;

		[global::Android.Runtime.Register ("EC_IMAGE_ORIENTATION_INVALID")]
		public const int EcImageOrientationInvalid = -10060;

		[global::Android.Runtime.Register ("EC_IMAGE_PIXEL_FORMAT_NOT_MATCH")]
		public const int EcImagePixelFormatNotMatch = -10071;

		[global::Android.Runtime.Register ("EC_IMAGE_READ_FAILED")]
		public const int EcImageReadFailed = -10012;

		[global::Android.Runtime.Register ("EC_IMAGE_SIZE_NOT_MATCH")]
		public const int EcImageSizeNotMatch = -10070;

		[global::Android.Runtime.Register ("EC_IMGAE_DATA_INVALID")]
		public const int EcImgaeDataInvalid = -10069;

		[global::Android.Runtime.Register ("EC_INDEX_INVALID")]
		public const int EcIndexInvalid = -10008;

		[global::Android.Runtime.Register ("EC_INSTANCE_COUNT_OVER_LIMIT")]
		public const int EcInstanceCountOverLimit = -20008;

		[global::Android.Runtime.Register ("EC_IRT_LICENSE_INVALID")]
		public const int EcIrtLicenseInvalid = -10056;

		[global::Android.Runtime.Register ("EC_JSON_KEY_INVALID")]
		public const int EcJsonKeyInvalid = -10032;

		[global::Android.Runtime.Register ("EC_JSON_NAME_KEY_MISSING")]
		public const int EcJsonNameKeyMissing = -10034;

		[global::Android.Runtime.Register ("EC_JSON_NAME_REFERENCE_INVALID")]
		public const int EcJsonNameReferenceInvalid = -10037;

		[global::Android.Runtime.Register ("EC_JSON_NAME_VALUE_DUPLICATED")]
		public const int EcJsonNameValueDuplicated = -10035;

		[global::Android.Runtime.Register ("EC_JSON_PARSE_FAILED")]
		public const int EcJsonParseFailed = -10030;

		[global::Android.Runtime.Register ("EC_JSON_TYPE_INVALID")]
		public const int EcJsonTypeInvalid = -10031;

		[global::Android.Runtime.Register ("EC_JSON_VALUE_INVALID")]
		public const int EcJsonValueInvalid = -10033;

		[global::Android.Runtime.Register ("EC_LABEL_RECOGNIZER_LICENSE_NOT_FOUND")]
		public const int EcLabelRecognizerLicenseNotFound = -40103;

		[global::Android.Runtime.Register ("EC_LICENSEKEY_NOT_MATCH")]
		public const int EcLicensekeyNotMatch = -10043;

		[global::Android.Runtime.Register ("EC_LICENSE_BUFFER_FAILED")]
		public const int EcLicenseBufferFailed = -20002;

		[global::Android.Runtime.Register ("EC_LICENSE_CACHE_USED")]
		public const int EcLicenseCacheUsed = -20012;

		[global::Android.Runtime.Register ("EC_LICENSE_CONTENT_INVALID")]
		public const int EcLicenseContentInvalid = -10052;

		[global::Android.Runtime.Register ("EC_LICENSE_DEVICE_RUNS_OUT")]
		public const int EcLicenseDeviceRunsOut = -10054;

		[global::Android.Runtime.Register ("EC_LICENSE_EXPIRED")]
		public const int EcLicenseExpired = -10004;

		[global::Android.Runtime.Register ("EC_LICENSE_INIT_FAILED")]
		public const int EcLicenseInitFailed = -10045;

		[global::Android.Runtime.Register ("EC_LICENSE_INVALID")]
		public const int EcLicenseInvalid = -10003;

		[global::Android.Runtime.Register ("EC_LICENSE_KEY_INVALID")]
		public const int EcLicenseKeyInvalid = -10053;

		[global::Android.Runtime.Register ("EC_LICENSE_SYNC_FAILED")]
		public const int EcLicenseSyncFailed = -20003;

		[global::Android.Runtime.Register ("EC_LICENSE_VERSION_NOT_MATCH")]
		public const int EcLicenseVersionNotMatch = -20011;

		/// <summary>
		/// -10076 is the most negative code in the -10000 band, which runs from -10000 to -10076
		/// with gaps; for example, -10009 and -10011 are not used.
		/// </summary>
		[global::Android.Runtime.Register ("EC_LICENSE_WARNING")]
		public const int EcLicenseWarning = -10076;

		[global::Android.Runtime.Register ("EC_MAXICODE_LICENSE_INVALID")]
		public const int EcMaxicodeLicenseInvalid = -30057;

		[global::Android.Runtime.Register ("EC_MODULE_NOT_FOUND")]
		public const int EcModuleNotFound = -10065;

		[global::Android.Runtime.Register ("EC_MRTD_LICENSE_INVALID")]
		public const int EcMrtdLicenseInvalid = -90009;

		[global::Android.Runtime.Register ("EC_MULTI_PAGES_NOT_SUPPORTED")]
		public const int EcMultiPagesNotSupported = -10066;

		[global::Android.Runtime.Register ("EC_NO_IMAGE_SOURCE")]
		public const int EcNoImageSource = -10063;

		[global::Android.Runtime.Register ("EC_NO_LICENSE")]
		public const int EcNoLicense = -20000;

		[global::Android.Runtime.Register ("EC_NO_MEMORY")]
		public const int EcNoMemory = -10001;

		/// <summary>
		/// The other codes in the -60000 band are only -60003 and -60006, so this -60045 stands
		/// well apart from them.
		/// </summary>
		[global::Android.Runtime.Register ("EC_NO_SENSOR")]
		public const int EcNoSensor = -60045;

		[global::Android.Runtime.Register ("EC_NULL_POINTER")]
		public const int EcNullPointer = -10002;

		/// <summary>
		/// Since EcOk is the only code that is not negative, code == EcOk tests for success and
		/// code &lt; 0 matches every other constant here. For example, EcTimeout is -10026, and
		/// -10026 &lt; 0 holds.
		/// </summary>
		[global::Android.Runtime.Register ("EC_OK")]
		public const int EcOk = 0;

		[global::Android.Runtime.Register ("EC_PAGE_NUMBER_INVALID")]
		public const int EcPageNumberInvalid = -10023;

		/// <summary>
		/// This is the only code in the -70000 band, and no constant falls in the -80000 band.
		/// Integer division by 10000 yields the band: -70060 / 10000 is -7 in C#, because division
		/// truncates toward zero.
		/// </summary>
		[global::Android.Runtime.Register ("EC_PANORAMA_LICENSE_INVALID")]
		public const int EcPanoramaLicenseInvalid = -70060;

		[global::Android.Runtime.Register ("EC_PARAMETER_VALUE_INVALID")]
		public const int EcParameterValueInvalid = -10038;

		[global::Android.Runtime.Register ("EC_PATCHCODE_LICENSE_INVALID")]
		public const int EcPatchcodeLicenseInvalid = -30046;

		[global::Android.Runtime.Register ("EC_PDF417_LICENSE_INVALID")]
		public const int EcPdf417LicenseInvalid = -30019;

		[global::Android.Runtime.Register ("EC_PDF_DLL_MISSING")]
		public const int EcPdfDllMissing = -10022;

		[global::Android.Runtime.Register ("EC_PDF_LIBRARY_LOAD_FAILED")]
		public const int EcPdfLibraryLoadFailed = -10075;

		[global::Android.Runtime.Register ("EC_PDF_READ_FAILED")]
		public const int EcPdfReadFailed = -10021;

		[global::Android.Runtime.Register ("EC_PHARMACODE_LICENSE_INVALID")]
		public const int EcPharmacodeLicenseInvalid = -30062;

		[global::Android.Runtime.Register ("EC_POSTALCODE_LICENSE_INVALID")]
		public const int EcPostalcodeLicenseInvalid = -30047;

		[global::Android.Runtime.Register ("EC_QR_LICENSE_INVALID")]
		public const int EcQrLicenseInvalid = -30016;

		/// <summary>
		/// -50057 and -50058 (EcDocumentNormalizerLicenseNotFound) are the only codes in the -50000
		/// band.
		/// </summary>
		[global::Android.Runtime.Register ("EC_QUADRILATERAL_INVALID")]
		public const int EcQuadrilateralInvalid = -50057;

		[global::Android.Runtime.Register ("EC_READ_DIRECTORY_FAILED")]
		public const int EcReadDirectoryFailed = -10064;

		[global::Android.Runtime.Register ("EC_REQUEST_FAILED")]
		public const int EcRequestFailed = -10044;

		[global::Android.Runtime.Register ("EC_RESERVEDINFO_NOT_MATCH")]
		public const int EcReservedinfoNotMatch = -10040;

		[global::Android.Runtime.Register ("EC_RESOURCE_LOAD_FAILED")]
		public const int EcResourceLoadFailed = -90002;

		[global::Android.Runtime.Register ("EC_RESOURCE_PATH_NOT_EXIST")]
		public const int EcResourcePathNotExist = -90001;

		[global::Android.Runtime.Register ("EC_RESULT_TYPE_MISMATCH_IRREPLACEABLE")]
		public const int EcResultTypeMismatchIrreplaceable = -10074;

		[global::Android.Runtime.Register ("EC_SECTION_LEVEL_RESULT_IRREPLACEABLE")]
		public const int EcSectionLevelResultIrreplaceable = -10072;

		[global::Android.Runtime.Register ("EC_SET_MODE_ARGUMENT_ERROR")]
		public const int EcSetModeArgumentError = -10051;

		[global::Android.Runtime.Register ("EC_STAGE_TYPE_INVALID")]
		public const int EcStageTypeInvalid = -10059;

		[global::Android.Runtime.Register ("EC_STOP_DECODING_THREAD_FAILED")]
		public const int EcStopDecodingThreadFailed = -30050;

		[global::Android.Runtime.Register ("EC_TEMPLATE_NAME_INVALID")]
		public const int EcTemplateNameInvalid = -10036;

		[global::Android.Runtime.Register ("EC_TEXT_LINE_GROUP_LAYOUT_CONFLICT")]
		public const int EcTextLineGroupLayoutConflict = -40101;

		[global::Android.Runtime.Register ("EC_TEXT_LINE_GROUP_REGEX_CONFLICT")]
		public const int EcTextLineGroupRegexConflict = -40102;

		[global::Android.Runtime.Register ("EC_TIFF_READ_FAILED")]
		public const int EcTiffReadFailed = -10013;

		[global::Android.Runtime.Register ("EC_TIMEOUT")]
		public const int EcTimeout = -10026;

		[global::Android.Runtime.Register ("EC_TRIAL_LICENSE")]
		public const int EcTrialLicense = -20010;

		/// <summary>
		/// -10000 is the non-zero code with the smallest magnitude, so every constant other than
		/// EcOk is at most -10000.
		/// </summary>
		[global::Android.Runtime.Register ("EC_UNKNOWN")]
		public const int EcUnknown = -10000;

		[global::Android.Runtime.Register ("EC_VIN_LICENSE_INVALID")]
		public const int EcVinLicenseInvalid = -90010;

		[global::Android.Runtime.Register ("EC_ZA_DL_LICENSE_INVALID")]
		public const int EcZaDlLicenseInvalid = -90006;
	}
}
