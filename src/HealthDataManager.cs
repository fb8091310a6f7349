/*
 * Keeps per-patient RSA key pairs for one selected institution on a remote HTTP API, and can turn
 * a stored private key into a QR code image saved under a per-patient folder. The constructor sets
 * the shared state that every public method reads: helper objects, the HTTP client, the API base
 * URL and the institution number. createEncKeyPair makes a 2048-bit RSA pair locally and POSTs it.
 * getEncKeyPair and generateEncPrivateKeyQr both read stored pairs through _fetchJWEKeys, and
 * deleteEncKeyPair POSTs a removal. Calls on the helper objects and on response objects go through
 * static call sites that are bound by member name at run time.
 */
using System;
using System.Runtime.CompilerServices;
using Pchp.Core;
using Pchp.Core.Dynamic;

/// <summary>Class <c>HealthDataManager</c>.</summary>
[PhpType("HealthDataManager", "src/HealthDataManager.php")]
public partial class HealthDataManager
{
	/// <summary>
	/// Call shape for openssl_pkey_export: the key goes in by reference, and the exported private
	/// key PEM is written back into the second by-reference argument.
	/// </summary>
	delegate void ExportKeyCall(CallSite site, Context ctx, ref PhpValue key, ref PhpValue output);

	/// <summary>
	/// Call shape for openssl_pkey_get_details. It takes the key by reference and returns the
	/// details array, whose "key" entry holds the public key PEM.
	/// </summary>
	delegate PhpValue KeyDetailsCall(CallSite site, Context ctx, ref PhpValue key);

	/// <summary>
	/// Call shape for an instance method with one by-reference argument. The result type varies by
	/// use: bool for isValidUserID and PhpValue for base64UrlEncode.
	/// </summary>
	delegate TResult InstanceCallWithRef<TResult>(CallSite site, PhpValue target, Context ctx, ref PhpValue arg);

	/// <summary>
	/// Call shape for generatePrivateKeyQRCode. It takes the encoded payload and the storage_path
	/// field, both by reference.
	/// </summary>
	delegate PhpValue InstanceCallWithTwoRefs(CallSite site, PhpValue target, Context ctx, ref PhpValue arg1, ref PhpValue arg2);

	/// <summary>Context used to declare this script. Always not null.</summary>
	protected readonly Context/*!*/_ctx;

	/// <summary>Runtime fields of the instance.</summary>
	internal PhpArray _runtimeFields;

	/// <summary>Class field <c>HealthDataManager::$storage_path</c>.</summary>
	PhpValue storage_path = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$token_instance</c>.</summary>
	PhpValue token_instance = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$qrcode_instance</c>.</summary>
	PhpValue qrcode_instance = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$validator_instance</c>.</summary>
	PhpValue validator_instance = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$client</c>.</summary>
	PhpValue client = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$endpoint</c>.</summary>
	PhpValue endpoint = PhpValue.Null;

	/// <summary>Class field <c>HealthDataManager::$institution</c>.</summary>
	PhpValue institution = PhpValue.Null;

	/// <summary>Key settings used by <c>HealthDataManager::_generateJWSKeys()</c>.</summary>
	internal static PhpArray jwsKeySettings = new PhpArray(2) {
		{ new IntStringKey("private_key_bits"), 2048L },
		{ new IntStringKey("private_key_type"), (PhpValue)Pchp.Library.OpenSSL.OPENSSL_KEYTYPE_RSA }
	};

	/// <summary>Function <c>HealthDataManager::_generateJWSKeys()</c>.</summary>
	static readonly CallSite<ExportKeyCall>/*!*/exportJwsKeySite = CallSite<ExportKeyCall>.Create(BinderFactory.Function("openssl_pkey_export", null, typeof(void).TypeHandle));

	/// <summary>Function <c>HealthDataManager::_generateJWSKeys()</c>.</summary>
	static readonly CallSite<KeyDetailsCall>/*!*/jwsKeyDetailsSite = CallSite<KeyDetailsCall>.Create(BinderFactory.Function("openssl_pkey_get_details", null, typeof(PhpValue).TypeHandle));

	/// <summary>Key settings used by <c>HealthDataManager::_generateJWEKeys()</c>.</summary>
	internal static PhpArray jweKeySettings = new PhpArray(2) {
		{ new IntStringKey("private_key_bits"), 2048L },
		{ new IntStringKey("private_key_type"), (PhpValue)Pchp.Library.OpenSSL.OPENSSL_KEYTYPE_RSA }
	};

	/// <summary>Function <c>HealthDataManager::_generateJWEKeys()</c>.</summary>
	static readonly CallSite<ExportKeyCall>/*!*/exportJweKeySite = CallSite<ExportKeyCall>.Create(BinderFactory.Function("openssl_pkey_export", null, typeof(void).TypeHandle));

	/// <summary>Function <c>HealthDataManager::_generateJWEKeys()</c>.</summary>
	static readonly CallSite<KeyDetailsCall>/*!*/jweKeyDetailsSite = CallSite<KeyDetailsCall>.Create(BinderFactory.Function("openssl_pkey_get_details", null, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>/*!*/fetchRequestSite = CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>.Create(BinderFactory.InstanceFunction("request", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/fetchGetBodySite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.InstanceFunction("getBody", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/pemListFieldSite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.GetField("pem_list", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/dataFieldSite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.GetField("data", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string>>/*!*/rowCheckMessageSite = CallSite<Func<CallSite, PhpValue, Context, string>>.Create(BinderFactory.GetField("message", typeof(HealthDataManager).TypeHandle, typeof(string).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string>>/*!*/serverErrorMessageSite = CallSite<Func<CallSite, PhpValue, Context, string>>.Create(BinderFactory.GetField("message", typeof(HealthDataManager).TypeHandle, typeof(string).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::createEncKeyPair()</c>.</summary>
	static readonly CallSite<InstanceCallWithRef<bool>>/*!*/createValidateSite = CallSite<InstanceCallWithRef<bool>>.Create(BinderFactory.InstanceFunction("isValidUserID", typeof(HealthDataManager).TypeHandle, typeof(bool).TypeHandle));

	/// <summary>Function <c>HealthDataManager::createEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>/*!*/createRequestSite = CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>.Create(BinderFactory.InstanceFunction("request", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::generateEncPrivateKeyQr()</c>.</summary>
	static readonly CallSite<InstanceCallWithRef<bool>>/*!*/qrValidateSite = CallSite<InstanceCallWithRef<bool>>.Create(BinderFactory.InstanceFunction("isValidUserID", typeof(HealthDataManager).TypeHandle, typeof(bool).TypeHandle));

	/// <summary>Function <c>HealthDataManager::generateEncPrivateKeyQr()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/qrPrivateKeyFieldSite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.GetField("private_key", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::generateEncPrivateKeyQr()</c>.</summary>
	static readonly CallSite<InstanceCallWithRef<PhpValue>>/*!*/base64UrlEncodeSite = CallSite<InstanceCallWithRef<PhpValue>>.Create(BinderFactory.InstanceFunction("base64UrlEncode", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::generateEncPrivateKeyQr()</c>.</summary>
	static readonly CallSite<InstanceCallWithTwoRefs>/*!*/generateQrCodeSite = CallSite<InstanceCallWithTwoRefs>.Create(BinderFactory.InstanceFunction("generatePrivateKeyQRCode", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::getEncKeyPair()</c>.</summary>
	static readonly CallSite<InstanceCallWithRef<bool>>/*!*/getValidateSite = CallSite<InstanceCallWithRef<bool>>.Create(BinderFactory.InstanceFunction("isValidUserID", typeof(HealthDataManager).TypeHandle, typeof(bool).TypeHandle));

	/// <summary>Function <c>HealthDataManager::getEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/privateKeyFieldSite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.GetField("private_key", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::getEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/publicKeyFieldSite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.GetField("public_key", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::deleteEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>/*!*/deleteRequestSite = CallSite<Func<CallSite, PhpValue, Context, string, PhpString, PhpArray, PhpValue>>.Create(BinderFactory.InstanceFunction("request", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::deleteEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, Pchp.Library.Spl.Exception, Context, PhpValue>>/*!*/getResponseSite = CallSite<Func<CallSite, Pchp.Library.Spl.Exception, Context, PhpValue>>.Create(BinderFactory.InstanceFunction("getResponse", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::deleteEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, PhpValue>>/*!*/deleteGetBodySite = CallSite<Func<CallSite, PhpValue, Context, PhpValue>>.Create(BinderFactory.InstanceFunction("getBody", typeof(HealthDataManager).TypeHandle, typeof(PhpValue).TypeHandle));

	/// <summary>Function <c>HealthDataManager::deleteEncKeyPair()</c>.</summary>
	static readonly CallSite<Func<CallSite, PhpValue, Context, string>>/*!*/deleteErrorMessageSite = CallSite<Func<CallSite, PhpValue, Context, string>>.Create(BinderFactory.GetField("message", typeof(HealthDataManager).TypeHandle, typeof(string).TypeHandle, AccessMask.Read));

	/// <summary>Function <c>HealthDataManager::__construct()</c>.</summary>
	[PhpHidden]
	public HealthDataManager(PhpValue/*!*/config, PhpValue/*!*/selected_institution): this(Pchp.Core.Utilities.ContextExtensions.CurrentContext, config, selected_institution)
	{
	}

	/// <summary>Function <c>HealthDataManager::__construct()</c>.</summary>
	public HealthDataManager(Context/*!*/ctx, PhpValue/*!*/config, PhpValue/*!*/selected_institution): this(ctx, default(Pchp.Core.DummyFieldsOnlyCtor))
	{
		// Runs the script-level constructor after the fields are set up, so an institution outside
		// 1..4 makes object creation throw.
		__construct(config, selected_institution);
	}

	/// <summary>Function <c>HealthDataManager::__construct()</c>.</summary>
	public PhpValue __construct(PhpValue/*!*/config, PhpValue/*!*/selected_institution)
	{
		Operators.PassValue(ref config);
		Operators.PassValue(ref selected_institution);
		// Accepts only institutions from 1 to 4 inclusive, using PHP comparison rules. For
		// example, 1 and 4 pass, while 0 and 5 go to the else branch.
		if (Comparison.Compare(1L, selected_institution) <= 0 && Comparison.Compare(selected_institution, 4L) <= 0)
		{
			// Each helper type is checked as declared in this context before an instance of it is
			// created.
			_ctx.ExpectTypeDeclared<HealthDataToken>();
			Operators.SetValue(ref token_instance, PhpValue.FromClass(new HealthDataToken(_ctx)));

			_ctx.ExpectTypeDeclared<HealthDataQrCode>();
			Operators.SetValue(ref qrcode_instance, PhpValue.FromClass(new HealthDataQrCode(_ctx)));

			_ctx.ExpectTypeDeclared<Validator>();
			Operators.SetValue(ref validator_instance, PhpValue.FromClass(new Validator(_ctx)));

			_ctx.ExpectTypeDeclared<GuzzleHttp.Client>();
			// The HTTP client has no base options, so every request passes a full URL built from
			// endpoint.
			Operators.SetValue(ref client, PhpValue.FromClass(new GuzzleHttp.Client(_ctx, PhpArray.Empty)));

			// Reads the "API_URL" item from config. Each request URL is this value followed by a
			// "/qr-library/..." path.
			Operators.SetValue(ref endpoint, Operators.GetItemValue(config, (PhpValue)"API_URL", false).GetValue().DeepCopy());

			// The institution is sent as institution_id in every request and is also used as a
			// folder name by _setStorageDirectory.
			Operators.SetValue(ref institution, selected_institution.DeepCopy());
		}
		else
		{
			// Thrown before any field is assigned, so no helper object or client is created for a
			// rejected institution.
			throw new Pchp.Library.Spl.Exception("Invalid hospital id", 0L, null);
		}
		return PhpValue.Null;
	}

	/// <summary>Function <c>HealthDataManager::_generateJWSKeys()</c>.</summary>
	private PhpArray _generateJWSKeys()
	{
		// Works on a copy, so the call cannot change the shared static settings.
		PhpArray settings = jwsKeySettings.DeepCopy();
		// Creates a new RSA key with the bit length and type from the settings array.
		PhpValue pkey_new = PhpValue.FromClass(Pchp.Library.OpenSSL.openssl_pkey_new(settings));
		PhpValue pkey = default(PhpValue);
		// After this call, pkey holds the private key as PEM text.
		exportJwsKeySite.Target(exportJwsKeySite, _ctx, ref pkey_new, ref pkey);
		// Details are read from the same key object, so the public key always matches the exported
		// private key.
		PhpValue details = jwsKeyDetailsSite.Target(jwsKeyDetailsSite, _ctx, ref pkey_new);
		PhpValue public_key = Operators.GetItemValue(details, (PhpValue)"key", false).GetValue().DeepCopy();
		// Returns both PEM strings under "private_key" and "public_key".
		return new PhpArray(2) {
			{ new IntStringKey("private_key"), pkey.GetValue().DeepCopy() },
			{ new IntStringKey("public_key"), public_key.DeepCopy() }
		};
	}

	/// <summary>Function <c>HealthDataManager::_generateJWEKeys()</c>.</summary>
	private PhpArray _generateJWEKeys()
	{
		// Same steps as _generateJWSKeys, using its own settings and call sites. createEncKeyPair
		// uses this pair.
		PhpArray settings = jweKeySettings.DeepCopy();
		PhpValue pkey_new = PhpValue.FromClass(Pchp.Library.OpenSSL.openssl_pkey_new(settings));
		PhpValue pkey = default(PhpValue);
		exportJweKeySite.Target(exportJweKeySite, _ctx, ref pkey_new, ref pkey);
		PhpValue details = jweKeyDetailsSite.Target(jweKeyDetailsSite, _ctx, ref pkey_new);
		PhpValue public_key = Operators.GetItemValue(details, (PhpValue)"key", false).GetValue().DeepCopy();
		return new PhpArray(2) {
			{ new IntStringKey("private_key"), pkey.GetValue().DeepCopy() },
			{ new IntStringKey("public_key"), public_key.DeepCopy() }
		};
	}

	/// <summary>Function <c>HealthDataManager::_setStorageDirectory()</c>.</summary>
	private void _setStorageDirectory(PhpValue/*!*/user_id)
	{
		Operators.PassValue(ref user_id);
		// The blob collects the six path pieces that follow.
		PhpString.Blob pathBlob = new PhpString.Blob(6);
		// Base folder: the directory of the script path under the context root. For example, with
		// root /app, institution 2 and user 123, the result is /app/src/patient_qr/2/123.
		pathBlob.Add(Pchp.Library.PhpPath.dirname(_ctx.RootPath + Operators.NormalizePath("/src/HealthDataManager.php")));
		pathBlob.Add("/patient_qr");
		pathBlob.Add("/");
		pathBlob.Add(institution, _ctx);
		pathBlob.Add("/");
		pathBlob.Add(user_id, _ctx);
		PhpString path = new PhpString(pathBlob);
		// Creates the folder only when it is missing. Mode 511 is octal 0777, and the recursive
		// flag also creates patient_qr and the institution folder if needed.
		if (!Pchp.Library.PhpPath.file_exists(_ctx, Pchp.Core.Convert.ToString(path, _ctx)))
		{
			Pchp.Library.PhpDirectory.mkdir(_ctx, Pchp.Core.Convert.ToString(path, _ctx), 511, true, (PhpResource)null);
		}
		// generateEncPrivateKeyQr passes this field by reference to generatePrivateKeyQRCode, so
		// this method must run first.
		Operators.SetValue(ref storage_path, (PhpValue)new PhpString(path));
	}

	/// <summary>Function <c>HealthDataManager::_fetchJWEKeys()</c>.</summary>
	private PhpValue _fetchJWEKeys(PhpValue/*!*/user_id, PhpValue/*!*/request_type)
	{
		Operators.PassValue(ref user_id);
		Operators.PassValue(ref request_type);
		PhpValue pem_list;
		try
		{
			// Request goes to endpoint + "/qr-library/get-key-pair". The patient, the JWE type and
			// the institution are sent as form fields.
			PhpString.Blob url = new PhpString.Blob(2);
			url.Add(endpoint, _ctx);
			url.Add("/qr-library/get-key-pair");
			PhpArray form_params = new PhpArray(3) {
				{ new IntStringKey("emr_patient_id"), user_id.DeepCopy() },
				{ new IntStringKey("jose_type"), (PhpValue)"JWE" },
				{ new IntStringKey("institution_id"), institution.GetValue().DeepCopy() }
			};
			PhpValue response = fetchRequestSite.Target(fetchRequestSite, client, _ctx, "POST", new PhpString(url), new PhpArray(1) {
				{ new IntStringKey("form_params"), (PhpValue)form_params }
			});
			PhpValue body = fetchGetBodySite.Target(fetchGetBodySite, response, _ctx);
			// The body is decoded into objects, not arrays, so the call sites below read data and
			// data->pem_list as properties.
			PhpValue decoded_response = Pchp.Library.JsonSerialization.json_decode(_ctx, Pchp.Core.Convert.ToPhpString(body, _ctx), false);
			PhpValue data = dataFieldSite.Target(dataFieldSite, decoded_response, _ctx);
			// The result is a list that callers index by position: element 0 carries private_key
			// and element 1 carries public_key.
			pem_list = pemListFieldSite.Target(pemListFieldSite, data, _ctx).GetValue().DeepCopy();
		}
		catch (Pchp.Core.ScriptDiedException)
		{
			// Script termination is passed on unchanged.
			throw;
		}
		catch (GuzzleHttp.Exception.ServerException e)
		{
			PhpValue error_response = PhpValue.FromClass(e.getResponse());
			PhpValue error_body = (PhpValue)new PhpString(Pchp.Core.Convert.ToPhpString(((Psr.Http.Message.ResponseInterface)error_response.Object).getBody(), _ctx));
			PhpValue decoded_error = Pchp.Library.JsonSerialization.json_decode(_ctx, Pchp.Core.Convert.ToPhpString(error_body, _ctx), false);
			// The server's message is lower-cased, so "Row Not Found" in any letter case is
			// treated as a missing key pair.
			PhpValue row_not_found = (PhpValue)Pchp.Library.Strings.str_contains(Pchp.Library.Strings.strtolower(rowCheckMessageSite.Target(rowCheckMessageSite, decoded_error, _ctx)), "row not found");
			// A missing pair returns an empty array for every request_type other than
			// "generatePrivateKey". getEncKeyPair then returns an empty array instead of failing.
			if (row_not_found.ToBoolean() && !StrictComparison.Ceq(request_type, "generatePrivateKey"))
			{
				return (PhpValue)PhpArray.NewEmpty();
			}
			else
			{
				if (row_not_found.ToBoolean())
				{
					// Under "generatePrivateKey" there is nothing to encode, so a missing pair is
					// an error.
					throw new Pchp.Library.Spl.Exception("Keys not found", 0L, null);
				}
				else
				{
					// Any other server error is rethrown with the server's own message text.
					throw new Pchp.Library.Spl.Exception(serverErrorMessageSite.Target(serverErrorMessageSite, decoded_error, _ctx), 0L, null);
				}
			}
		}
		return pem_list;
	}

	/// <summary>Function <c>HealthDataManager::createEncKeyPair()</c>.</summary>
	public virtual PhpValue createEncKeyPair(PhpValue/*!*/user_id)
	{
		Operators.PassValue(ref user_id);
		try
		{
			// The patient id is checked by the validator before any key is generated. This
			// exception is not a ServerException, so it leaves the method unchanged.
			if (!createValidateSite.Target(createValidateSite, validator_instance, _ctx, ref user_id))
			{
				throw new Pchp.Library.Spl.Exception("Invalid patient id", 0L, null);
			}
			PhpArray pem_list = _generateJWEKeys();
			PhpString.Blob url = new PhpString.Blob(2);
			url.Add(endpoint, _ctx);
			// Stores the pair at endpoint + "/qr-library/key-pair". The whole pem_list array is
			// sent as a nested form field.
			url.Add("/qr-library/key-pair");
			PhpArray form_params = new PhpArray(4) {
				{ new IntStringKey("emr_patient_id"), user_id.GetValue().DeepCopy() },
				{ new IntStringKey("pem_list"), (PhpValue)pem_list.DeepCopy() },
				{ new IntStringKey("jose_type"), (PhpValue)"JWE" },
				{ new IntStringKey("institution_id"), institution.GetValue().DeepCopy() }
			};
			// The response is not read; success is assumed when no exception is thrown.
			createRequestSite.Target(createRequestSite, client, _ctx, "POST", new PhpString(url), new PhpArray(1) {
				{ new IntStringKey("form_params"), (PhpValue)form_params }
			});
		}
		catch (GuzzleHttp.Exception.ServerException)
		{
			// A server error is replaced by a fixed message, and the server's own message is
			// dropped.
			throw new Pchp.Library.Spl.Exception("Error Saving Encryption Key Pair", 0L, null);
		}
		// Returns null once the pair has been sent.
		return PhpValue.Null;
	}

	/// <summary>Function <c>HealthDataManager::generateEncPrivateKeyQr()</c>.</summary>
	public virtual PhpValue generateEncPrivateKeyQr(PhpValue/*!*/user_id)
	{
		Operators.PassValue(ref user_id);
		// Validation runs before the try, so this exception is not rewrapped by the catch below.
		if (!qrValidateSite.Target(qrValidateSite, validator_instance, _ctx, ref user_id))
		{
			throw new Pchp.Library.Spl.Exception("Invalid patient id", 0L, null);
		}
		try
		{
			// Passing "generatePrivateKey" makes a missing pair throw "Keys not found" instead of
			// returning an empty array.
			PhpValue pem_list = _fetchJWEKeys(user_id, (PhpValue)"generatePrivateKey");
			// Reads private_key from the first list element.
			PhpValue private_key_pem = qrPrivateKeyFieldSite.Target(qrPrivateKeyFieldSite, Operators.GetItemValue(pem_list, (PhpValue)0L, false), _ctx).GetValue().DeepCopy();
			// The QR payload is a JSON object with "key" and "emp_patient_id".
			string json = Pchp.Library.JsonSerialization.json_encode(_ctx, (PhpValue)new PhpArray(2) {
				{ CommonPhpArrayKeys.key, private_key_pem.DeepCopy() },
				{ new IntStringKey("emp_patient_id"), user_id.GetValue().DeepCopy() }
			});
			// Following PHP, a failed encode becomes false instead of null.
			PhpValue data = (json != null ? (PhpValue)json : PhpValue.False);
			// The storage folder must exist and storage_path must be set before the QR call that
			// uses it.
			_setStorageDirectory(user_id);
			// Compresses the JSON with raw DEFLATE at the default level (-1), which keeps the QR
			// payload small.
			PhpString deflated = Pchp.Library.Zlib.gzdeflate(Pchp.Core.Convert.ToPhpString(data, _ctx).ToBytes(_ctx), -1);
			// A failed compression becomes false.
			PhpValue compressed = (!PhpString.IsNull(deflated) ? (PhpValue)deflated : PhpValue.False);
			// The compressed bytes are base64url-encoded by the QR helper.
			PhpValue base64_url_encode = base64UrlEncodeSite.Target(base64UrlEncodeSite, qrcode_instance, _ctx, ref compressed);
			// The QR helper gets the encoded payload and the storage folder, and its result is
			// returned to the caller.
			PhpValue qrCodeImg = generateQrCodeSite.Target(generateQrCodeSite, qrcode_instance, _ctx, ref base64_url_encode, ref storage_path);
			return qrCodeImg.DeepCopy();
		}
		catch (Pchp.Library.Spl.Exception e)
		{
			// Rethrown as a new exception with the same message, code 0 and no previous exception.
			throw new Pchp.Library.Spl.Exception(e.getMessage(), 0L, null);
		}
	}

	/// <summary>Function <c>HealthDataManager::getEncKeyPair()</c>.</summary>
	public virtual PhpValue getEncKeyPair(PhpValue/*!*/user_id)
	{
		Operators.PassValue(ref user_id);
		// Invalid ids fail here, before any request is made.
		if (!getValidateSite.Target(getValidateSite, validator_instance, _ctx, ref user_id))
		{
			throw new Pchp.Library.Spl.Exception("Invalid patient id", 0L, null);
		}
		try
		{
			// "getEncKeyPair" lets a missing pair come back as an empty array.
			PhpValue pem_list = _fetchJWEKeys(user_id, (PhpValue)"getEncKeyPair");
			// A non-empty list is read as element 0 = private key and element 1 = public key.
			if (Pchp.Library.Variables.count(pem_list) > 0L)
			{
				PhpValue private_key_pem = privateKeyFieldSite.Target(privateKeyFieldSite, Operators.GetItemValue(pem_list, (PhpValue)0L, false), _ctx).GetValue().DeepCopy();
				PhpValue public_key = publicKeyFieldSite.Target(publicKeyFieldSite, Operators.GetItemValue(pem_list, (PhpValue)1L, false), _ctx).GetValue().DeepCopy();
				return (PhpValue)new PhpArray(2) {
					{ new IntStringKey("private_key"), private_key_pem.DeepCopy() },
					{ new IntStringKey("public_key"), public_key.DeepCopy() }
				};
			}
			else
			{
				// An empty result means no pair is stored for this patient and institution.
				return (PhpValue)PhpArray.NewEmpty();
			}
		}
		catch (Pchp.Library.Spl.Exception e)
		{
			// Same rewrapping as in generateEncPrivateKeyQr: the message is kept, and the code and
			// previous exception are dropped.
			throw new Pchp.Library.Spl.Exception(e.getMessage(), 0L, null);
		}
	}

	/// <summary>Function <c>HealthDataManager::deleteEncKeyPair()</c>.</summary>
	public virtual PhpValue deleteEncKeyPair(PhpValue/*!*/user_id)
	{
		Operators.PassValue(ref user_id);
		try
		{
			PhpString.Blob url = new PhpString.Blob(2);
			url.Add(endpoint, _ctx);
			// Removal request to endpoint + "/qr-library/del-key-pair", with the same three form
			// fields as the fetch.
			url.Add("/qr-library/del-key-pair");
			PhpArray form_params = new PhpArray(3) {
				{ new IntStringKey("emr_patient_id"), user_id.DeepCopy() },
				{ new IntStringKey("jose_type"), (PhpValue)"JWE" },
				{ new IntStringKey("institution_id"), institution.GetValue().DeepCopy() }
			};
			// The response is not read; success is assumed when no exception is thrown.
			deleteRequestSite.Target(deleteRequestSite, client, _ctx, "POST", new PhpString(url), new PhpArray(1) {
				{ new IntStringKey("form_params"), (PhpValue)form_params }
			});
		}
		catch (GuzzleHttp.Exception.BadResponseException e)
		{
			PhpValue response = getResponseSite.Target(getResponseSite, e, _ctx);
			PhpValue body = (PhpValue)new PhpString(Pchp.Core.Convert.ToPhpString(deleteGetBodySite.Target(deleteGetBodySite, response, _ctx), _ctx));
			PhpValue decoded_response = Pchp.Library.JsonSerialization.json_decode(_ctx, Pchp.Core.Convert.ToPhpString(body, _ctx), false);
			// The decoded JSON error's message property becomes the text of the exception thrown
			// to the caller.
			throw new Pchp.Library.Spl.Exception(deleteErrorMessageSite.Target(deleteErrorMessageSite, decoded_response, _ctx), 0L, null);
		}
		// Returns null after a removal request that did not fail.
		return PhpValue.Null;
	}
}
