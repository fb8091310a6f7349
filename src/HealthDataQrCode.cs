using Pchp.Core;
using Pchp.Core.Utilities;
using Pchp.Library;
using Endroid.QrCode;
using Endroid.QrCode.Writer;
using Endroid.QrCode.Encoding;
using Endroid.QrCode.ErrorCorrectionLevel;
using Endroid.QrCode.RoundBlockSizeMode;
using Endroid.QrCode.Color;
using Endroid.QrCode.Writer.Result;

[PhpType("HealthDataQrCode", "src/HealthDataQrCode.php")]
public partial class HealthDataQrCode
{
    protected readonly Context ctx;
    internal PhpArray _runtimeFields;

    [PhpHidden()]
    public HealthDataQrCode() : this(ContextExtensions.CurrentContext)
    {
    }

    /// <summary>
    /// Maps each character of id to its byte value minus 45 and joins the results. Values below 10
    /// get a leading "0", so bytes 45 to 144 always yield exactly two digits. For example "Az"
    /// gives 65-45=20 and 122-45=77, which makes "2077". Bytes outside that range give other
    /// widths, which do not fit the fixed pairs that _revertText reads.
    /// </summary>
    private string _getBase10format(PhpValue id)
    {
        Operators.PassValue(ref id);
        string @return = "";

        // str_split with length 1 walks the string one byte at a time.
        IPhpEnumerator enumerator = Strings.str_split(ctx, Convert.ToPhpString(id, ctx), 1).GetForeachEnumerator(false);
        try
        {
            while (((System.Collections.IEnumerator)enumerator).MoveNext())
            {
                PhpValue value = enumerator.CurrentValue.GetValue();
                PhpNumber value2 = PhpNumber.Sub((long)Strings.ord(Convert.ToPhpString(value, ctx)), 45L);

                if (value2 < 10L)
                {
                    @return = string.Concat(@return, "0", value2.ToString());
                }
                else
                {
                    @return += value2.ToString();
                }
            }
        }
        finally
        {
            ((System.IDisposable)enumerator).Dispose();
        }
        return @return;
    }

    /// <summary>
    /// Reverses _getBase10format by reading text two digits at a time, adding 45 and appending the
    /// character with that code, so "2077" becomes "Az". Despite its name, lastchar accumulates the
    /// whole decoded string.
    /// </summary>
    private PhpString _revertText(PhpValue text)
    {
        Operators.PassValue(ref text);
        PhpString lastchar = (PhpString)"";

        PhpNumber index = (PhpNumber)0L;
        while (index < (long)StringsCore.strlen(Convert.ToPhpString(text, ctx)))
        {
            PhpString.Blob pairBlob = new PhpString.Blob(2);
            pairBlob.Add(Operators.GetItemValue(text, (PhpValue)index, false), ctx);
            pairBlob.Add(Operators.GetItemValue(text, (PhpValue)(index + 1L).Long, false), ctx);
            PhpString bytecode = new PhpString(pairBlob);

            PhpString.Blob charBlob = new PhpString.Blob(2);
            charBlob.Add(lastchar);
            charBlob.Add(Strings.chr(checked((int)(long)PhpNumber.Add(bytecode.ToLong(), 45L))));
            lastchar = new PhpString(charBlob);
            index += 2L;
        }
        return new PhpString(lastchar);
    }

    /// <summary>
    /// Decodes an array of digit strings back into one string. Each element's payload is decoded by
    /// _revertText and appended in index order, so chunks must be passed in their original
    /// sequence.
    /// </summary>
    public virtual PhpValue convertSHCSToToken(PhpValue base_64_arr)
    {
        Operators.PassValue(ref base_64_arr);
        long count = Variables.count(base_64_arr);
        PhpString decodedcreatetime = (PhpString)"";

        long i = 0L;
        while (i < count)
        {
            PhpValue item = Operators.GetItemValue(base_64_arr, (PhpValue)i, false);
            PhpArray x = Strings.explode("shcs://", item.AsString(ctx), int.MaxValue);
            PhpValue parts = (object)x != null ? (PhpValue)x : PhpValue.False;
            PhpValue part = Operators.GetItemValue(parts, (PhpValue)1L, false).GetValue().DeepCopy();

            if (count > 1L)
            {
                item = Operators.GetItemValue(base_64_arr, (PhpValue)i, false);
                PhpArray split = PCRE.preg_split("/shcs:\\/\\/\\d\\/\\d\\//", item.AsString(ctx), -1, 0);
                PhpValue splitParts = (object)split != null ? (PhpValue)split : PhpValue.False;
                part = Operators.GetItemValue(splitParts, (PhpValue)1L, false).GetValue().DeepCopy();
            }

            PhpString.Blob decodedBlob = new PhpString.Blob(2);
            decodedBlob.Add(decodedcreatetime);
            decodedBlob.Add(_revertText(part));
            decodedcreatetime = new PhpString(decodedBlob);
            i++;
        }
        return (PhpValue)new PhpString(decodedcreatetime);
    }

    /// <summary>
    /// Encodes with standard base64, maps '+' to '-' and '/' to '_', then strips the trailing '='
    /// padding. For example "ab?" encodes to "YWI/" and is returned as "YWI_".
    /// </summary>
    public virtual PhpValue base64UrlEncode(PhpValue data)
    {
        Operators.PassValue(ref data);
        string encoded = Web.base64_encode(ctx, Convert.ToPhpString(data, ctx));
        PhpValue encodedValue = (object)encoded != null ? (PhpValue)encoded : PhpValue.False;
        return (PhpValue)Strings.rtrim(Strings.strtr(encodedValue.AsString(ctx), "+/", "-_"), "=");
    }

    public virtual PhpValue convertTokenToDecimalArray(PhpValue id)
    {
        Operators.PassValue(ref id);
        long max = 1194L;
        string content = _getBase10format(id);

        double length = PhpMath.ceil((double)(long)StringsCore.strlen((PhpString)content) / max);
        PhpArray result = PhpArray.NewEmpty();
        Pchp.Library.Standard.Arrays.array_push(Operators.EnsureArray(ref result), new PhpValue[] { (PhpValue)string.Concat("shcs://", content) });
        // The single-element array built above is discarded and rebuilt chunk by chunk.
        if (length > 1d)
        {
            result = PhpArray.NewEmpty();
            long index = 0L;
            while (index < length)
            {
                long contentLength = (long)StringsCore.strlen((PhpString)content);
                long startindex = index * max;
                // The last chunk's end is clamped to the content length, so that chunk may be
                // shorter than max.
                long endindex = ((index + 1L) * max > contentLength) ? contentLength : (index + 1L) * max;

                PhpString.Blob chunkBlob = new PhpString.Blob(6);
                chunkBlob.Add("shcs://");
                chunkBlob.Add((index + 1L).ToString());
                chunkBlob.Add("/");
                chunkBlob.Add(Convert.ToString(length));
                chunkBlob.Add("/");
                PhpString chunk = checked(Strings.substr((PhpString)content, (int)startindex, new int?((int)(endindex - startindex))));
                chunkBlob.Add(!PhpString.IsNull(chunk) ? (PhpValue)chunk : PhpValue.False, ctx);

                Pchp.Library.Standard.Arrays.array_push(Operators.EnsureArray(ref result), new PhpValue[] { (PhpValue)new PhpString(chunkBlob) });
                index++;
            }
        }
        return (PhpValue)result.DeepCopy();
    }

    /// <summary>
    /// Renders data as a PNG QR code, saves it to file_path and returns null. The settings are
    /// fixed: UTF-8 encoding, low error correction, size 200, no margin, and black modules on a
    /// white background.
    /// </summary>
    public virtual PhpValue generateQrCode(PhpValue data, PhpValue file_path)
    {
        Operators.PassValue(ref data);
        Operators.PassValue(ref file_path);

        ctx.ExpectTypeDeclared<PngWriter>();
        PngWriter writer = new PngWriter(ctx);
        ctx.ExpectTypeDeclared<QrCode>();
        QrCode qrCode = QrCode.create(ctx, StrictConvert.ToPhpString(data, ctx));
        ctx.ExpectTypeDeclared<Encoding>();
        qrCode = qrCode.setEncoding(new Encoding(ctx, (PhpString)"UTF-8"));
        ctx.ExpectTypeDeclared<ErrorCorrectionLevelLow>();
        qrCode = qrCode.setErrorCorrectionLevel(new ErrorCorrectionLevelLow(ctx)).setSize(200L).setMargin(0L);
        ctx.ExpectTypeDeclared<RoundBlockSizeModeMargin>();
        qrCode = qrCode.setRoundBlockSizeMode(new RoundBlockSizeModeMargin(ctx));
        ctx.ExpectTypeDeclared<Color>();
        qrCode = qrCode.setForegroundColor(new Color(ctx, 0L, 0L, 0L, 0L));
        ctx.ExpectTypeDeclared<Color>();
        qrCode = qrCode.setBackgroundColor(new Color(ctx, 255L, 255L, 255L, 0L));

        // No logo or label is passed, so the image holds only the code.
        ResultInterface result = writer.write(qrCode, null, null, PhpArray.Empty);
        result.saveToFile(StrictConvert.ToPhpString(file_path, ctx));
        return PhpValue.Null;
    }

    /// <summary>
    /// Applies the same digit encoding with a "pem:/" prefix and 2000-digit chunks, writes one QR
    /// image per chunk, and returns the file paths in chunk order. For example 4500 digits gives
    /// ceil(4500/2000)=3 chunks of 2000, 2000 and 500 digits.
    /// </summary>
    public virtual PhpValue generatePrivateKeyQRCode(PhpValue data, PhpValue file_path)
    {
        Operators.PassValue(ref data);
        Operators.PassValue(ref file_path);
        long max = 2000L;
        string content = _getBase10format(data);
        double length = PhpMath.ceil((double)(long)StringsCore.strlen((PhpString)content) / max);
        PhpArray dataarry = PhpArray.NewEmpty();
        PhpArray result = PhpArray.NewEmpty();
        Pchp.Library.Standard.Arrays.array_push(Operators.EnsureArray(ref dataarry), new PhpValue[] { (PhpValue)string.Concat("pem:/", content) });
        if (length > 1d)
        {
            dataarry = PhpArray.NewEmpty();
            long index = 0L;
            while (index < length)
            {
                long contentLength = (long)StringsCore.strlen((PhpString)content);
                long startindex = index * max;
                long endindex = ((index + 1L) * max > contentLength) ? contentLength : (index + 1L) * max;

                PhpString.Blob chunkBlob = new PhpString.Blob(6);
                chunkBlob.Add("pem:/");
                chunkBlob.Add((index + 1L).ToString());
                chunkBlob.Add("/");
                chunkBlob.Add(Convert.ToString(length));
                chunkBlob.Add("/");
                PhpString chunk = checked(Strings.substr((PhpString)content, (int)startindex, new int?((int)(endindex - startindex))));
                chunkBlob.Add(!PhpString.IsNull(chunk) ? (PhpValue)chunk : PhpValue.False, ctx);

                Pchp.Library.Standard.Arrays.array_push(Operators.EnsureArray(ref dataarry), new PhpValue[] { (PhpValue)new PhpString(chunkBlob) });
                index++;
            }
        }

        // Each chunk is written to file_path + "/private-key-" + zero-based index + ".png", so
        // three chunks produce private-key-0.png to private-key-2.png.
        long fileindex = 0L;
        while (fileindex < Variables.count((PhpValue)dataarry))
        {
            PhpString.Blob filenameBlob = new PhpString.Blob(4);
            filenameBlob.Add(file_path, ctx);
            filenameBlob.Add("/private-key-");
            filenameBlob.Add(Convert.ToString(fileindex));
            filenameBlob.Add(".png");
            PhpString filename = new PhpString(filenameBlob);

            // Paths are recorded in the same order as dataarry, so result index i names the image
            // of chunk i.
            Pchp.Library.Standard.Arrays.array_push(Operators.EnsureArray(ref result), new PhpValue[] { (PhpValue)filename });
            generateQrCode(((PhpHashtable)dataarry)[(IntStringKey)fileindex], (PhpValue)filename);
            fileindex++;
        }
        return (PhpValue)result.DeepCopy();
    }
}
