using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Dynamsoft.Core.Maui;
using Dynamsoft.CaptureVisionRouter.Maui;
using Dynamsoft.BarcodeReader.Maui;
using Dynamsoft.CodeParser.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using Dynamsoft.LabelRecognizer.Maui;

namespace Dynamsoft.CaptureVisionRouter.Maui;

public class CaptureVisionRouterModule
{
    /// <summary>
    /// Get the version of Dynamsoft Capture Vision Router.
    /// </summary>
    /// <returns>CaptureVisionRouter Version</returns>
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Cvr.CaptureVisionRouterModule.Version;
    }
}

/// <summary>
/// Represents the result of processing a captured image or frame.
/// </summary>
public class CapturedResult
{
    private global::Android.Runtime.IJavaObject? _nativeCapturedResult;

    private void addDbrItems(List<CapturedResultItem> items, Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem)
    {
        var item = new BarcodeResultItem((Com.Dynamsoft.Dbr.BarcodeResultItem)nativeCapturedResultItem);
        items.Add(item);
    }

    private void addDlrItems(List<CapturedResultItem> items, Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem)
    {
        var item = new TextLineResultItem((Com.Dynamsoft.Dlr.TextLineResultItem)nativeCapturedResultItem);
        items.Add(item);
    }

    private void addDdnItems(List<CapturedResultItem> items, Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem)
    {
        var item = new NormalizedImageResultItem((Com.Dynamsoft.Ddn.NormalizedImageResultItem)nativeCapturedResultItem);
        items.Add(item);
    }

    private void addDcpItems(List<CapturedResultItem> items, Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem)
    {
        var item = new ParsedResultItem((Com.Dynamsoft.Dcp.ParsedResultItem)nativeCapturedResultItem);
        items.Add(item);
    }

    /// <param name="nativeCapturedResult">_nativeCapturedResult</param>
    public CapturedResult(Com.Dynamsoft.Cvr.CapturedResult nativeCapturedResult)
    {
        this._nativeCapturedResult = nativeCapturedResult;
    }

    /// <summary>
    /// Gets the unique identifier associated with the original image captured by the camera.
    /// </summary>
    public string OriginalImageHashId
    {
        get { return GetOriginalImageHashId(); }
    }

    private string? GetOriginalImageHashId()
    {
        return ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId;
    }

    /// <summary>
    /// Gets the list of items that were detected and were processed from the captured image.
    /// </summary>
    public List<CapturedResultItem>? Items
    {
        get { return GetItems(); }
    }

    private List<CapturedResultItem>? GetItems()
    {
        // Items are fetched from the native result and wrapped anew on every read of Items, so
        // each read allocates fresh wrapper objects.
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();
        List<CapturedResultItem>? capturedResultItems = null;
        // Returns null, not an empty list, when there is no native result or it holds no items.
        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            capturedResultItems = new List<CapturedResultItem>();
            for (int i = 0; i < nativeCapturedResultItems.Length; i++)
            {
                // Items are dispatched by their native type code. A type with no branch here, such
                // as a detected quad, is left out of Items without notice.
                if (nativeCapturedResultItems[i].Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeBarcode)
                {
                    // A wrap that fails, for example on a bad cast, is logged and skipped, so one
                    // bad item never loses the rest. The returned list can therefore be shorter
                    // than the native array, or even empty.
                    try
                    {
                        addDbrItems(capturedResultItems, nativeCapturedResultItems[i]);
                    }
                    catch (Exception error)
                    {
                        Console.WriteLine(error.ToString());
                    }
                }
                else if (nativeCapturedResultItems[i].Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeParsedResult)
                {
                    try
                    {
                        addDcpItems(capturedResultItems, nativeCapturedResultItems[i]);
                    }
                    catch (Exception error)
                    {
                        Console.WriteLine(error.ToString());
                    }
                }
                else if (nativeCapturedResultItems[i].Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeRecognizedTextLine)
                {
                    try
                    {
                        addDlrItems(capturedResultItems, nativeCapturedResultItems[i]);
                    }
                    catch (Exception error)
                    {
                        Console.WriteLine(error.ToString());
                    }
                }
                else if (nativeCapturedResultItems[i].Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeNormalizedImage)
                {
                    try
                    {
                        addDdnItems(capturedResultItems, nativeCapturedResultItems[i]);
                    }
                    catch (Exception error)
                    {
                        Console.WriteLine(error.ToString());
                    }
                }
            }
        }
        return capturedResultItems;
    }

    /// <summary>
    /// Gets the 3x3 transformation matrix that was used to rotate the original image.
    /// </summary>
    public Microsoft.Maui.Controls.Shapes.Matrix RotationTransformMatrix
    {
        get { return GetRotationTransformMatrix(); }
    }

    private Microsoft.Maui.Controls.Shapes.Matrix GetRotationTransformMatrix()
    {
        var info = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.RotationTransformMatrix;
        float[] matrix = new float[9];
        // GetValues fills the caller's array in place, so the array must hold at least nine
        // entries.
        info?.GetValues(matrix);
        // The native 3x3 matrix is read row-major into nine floats; only the affine part is kept:
        // M11=[0], M12=[3], M21=[1], M22=[4], OffsetX=[2], OffsetY=[5]. Indices 6, 7 and 8 are
        // dropped. When there is no native matrix every entry stays 0, so the result is an
        // all-zero matrix, not the identity.
        return new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
    }


    /// <summary>
    /// Gets the error code associated with the current operation or state.
    /// </summary>
    public int ErrorCode
    {
        get { return GetErrorCode(); }
    }

    private int GetErrorCode()
    {
        return ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.ErrorCode ?? 0;
    }

    /// <summary>
    /// Gets the error message associated with the current <see cref="CapturedResult"/>.
    /// </summary>
    public string? ErrorMessage
    {
        get { return GetErrorMessage(); }
    }

    private string? GetErrorMessage()
    {
        return ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.ErrorMessage;
    }

    /// <summary>
    /// Gets the decoded barcodes result.
    /// </summary>
    public DecodedBarcodesResult DecodedBarcodesResult
    {
        // The cast is of a null reference when no items exist, so this property returns null even
        // though its type is not marked nullable.
        get { return (DecodedBarcodesResult)fillWithDecodedBarcodeResults(); }
    }

    private object fillWithDecodedBarcodeResults()
    {
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();
        
        // Null is returned only when the native result has no items at all. If items exist but
        // none are barcodes, the result holds an empty list.
        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            List<BarcodeResultItem> barcodeItemsList = new List<BarcodeResultItem>();
            // Unlike GetItems, this loop has no per-item catch, so a failing cast makes the whole
            // property throw.
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in nativeCapturedResultItems)
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeBarcode)
                {
                    var item = new BarcodeResultItem((Com.Dynamsoft.Dbr.BarcodeResultItem)nativeCapturedResultItem);
                    barcodeItemsList.Add(item);
                }
            }
           
            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var decodedBarcodesresult = new DecodedBarcodesResult(
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId,
                              barcodeItemsList,
                              rotationTransformMatrix,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorCode,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorMessage
                              );
            return decodedBarcodesresult;
        }
        return null;
    }

    /// <summary>
    /// Gets the parsed result.
    /// </summary>
    public ParsedResult ParsedResult
    {
        // Behaves like the other typed result properties: it is null when there are no items, and
        // it holds an empty list when no item has this type.
        get { return (ParsedResult)fillWithParsedResults(); }
    }

    private object fillWithParsedResults()
    {
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();

        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            List<ParsedResultItem> parsedResultItems = new List<ParsedResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in nativeCapturedResultItems)
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeParsedResult)
                {
                    var item = new ParsedResultItem((Com.Dynamsoft.Dcp.ParsedResultItem)nativeCapturedResultItem);
                    parsedResultItems.Add(item);
                }
            }

            // The parsed result carries no rotation matrix, unlike the other typed results.
            var decodedBarcodesresult = new ParsedResult(
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId,
                              parsedResultItems,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorCode,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorMessage
                              );
            return decodedBarcodesresult;
        }
        return null;
    }


    /// <summary>
    /// Gets the recognized text lines result.
    /// </summary>
    public RecognizedTextLinesResult RecognizedTextLinesResult
    {
        // Returns null when the native result has no items.
        get { return (RecognizedTextLinesResult)fillWithRecognizedTextLinesResult(); }
    }

    private object fillWithRecognizedTextLinesResult()
    {
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();

        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            List<TextLineResultItem> recognizedTextLinesList = new List<TextLineResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in nativeCapturedResultItems)
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeRecognizedTextLine)
                {
                    var item = new TextLineResultItem((Com.Dynamsoft.Dlr.TextLineResultItem)nativeCapturedResultItem);
                    recognizedTextLinesList.Add(item);
                }
            }

            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var recognizedTextLinesresult = new RecognizedTextLinesResult(
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId,
                              recognizedTextLinesList,
                              rotationTransformMatrix,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorCode,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorMessage
                              );
            return recognizedTextLinesresult;
        }
        return null;
    }

    /// <summary>
    /// Gets the normalized images result.
    /// </summary>
    public NormalizedImagesResult NormalizedImagesResult
    {
        // Returns null when the native result has no items.
        get { return (NormalizedImagesResult)fillWithNormalizedImagesResult(); }
    }

    private object fillWithNormalizedImagesResult()
    {
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();

        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            List<NormalizedImageResultItem> normalizedImageList = new List<NormalizedImageResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in nativeCapturedResultItems)
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeNormalizedImage)
                {
                    var item = new NormalizedImageResultItem((Com.Dynamsoft.Ddn.NormalizedImageResultItem)nativeCapturedResultItem);
                    normalizedImageList.Add(item);
                }
            }

            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var normalizedImagesresult = new NormalizedImagesResult(
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId,
                              normalizedImageList,
                              rotationTransformMatrix,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorCode,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorMessage
                              );
            return normalizedImagesresult;
        }
        return null;
    }

    /// <summary>
    /// Gets the detected quads result.
    /// </summary>
    public DetectedQuadsResult DetectedQuadsResult
    {
        // Returns null when the native result has no items. Detected quads appear only through
        // this property and never in Items.
        get { return (DetectedQuadsResult)fillWithDetectedQuadsResult(); }
    }

    private object fillWithDetectedQuadsResult()
    {
        Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.GetItems();

        if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
        {
            List<DetectedQuadResultItem> detectedQuadList = new List<DetectedQuadResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in nativeCapturedResultItems)
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeDetectedQuad)
                {
                    var item = new DetectedQuadResultItem((Com.Dynamsoft.Ddn.DetectedQuadResultItem)nativeCapturedResultItem);
                    detectedQuadList.Add(item);
                }
            }

            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var detectedQuadsResult = new DetectedQuadsResult(
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)?.OriginalImageHashId,
                              detectedQuadList,
                              rotationTransformMatrix,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorCode,
                              ((Com.Dynamsoft.Cvr.CapturedResult?)_nativeCapturedResult)!.ErrorMessage
                              );
            return detectedQuadsResult;
        }
        return null;
    }
}

/// <summary>
/// This is a middleware that does barcode detection and distorted image correction.
/// </summary>
public class CaptureVisionRouter
{
    private ImageSourceAdapter? _adapter;
    /// <summary>
    /// Wraps an app-level completion listener as a Java object so the native router can call it
    /// back. The router keeps the wrapper in a field so the managed peer stays reachable while
    /// capturing runs.
    /// </summary>
    internal class NativeCompletionListener : Java.Lang.Object, Com.Dynamsoft.Core.Basic_structures.ICompletionListener
    {
        private Core.Maui.ICompletionListener? _completionListener;

        public NativeCompletionListener(Core.Maui.ICompletionListener completionListener)
        {
            _completionListener = completionListener;
        }

        /// <summary>
        /// The arguments are the native error code and message, passed through unchanged.
        /// </summary>
        public void OnFailure(int p0, string? p1)
        {
            if (_completionListener != null)
            {
                _completionListener.OnFailure(p0, p1);
            }
        }

        public void OnSuccess()
        {
            if (_completionListener != null)
            {
                _completionListener.OnSuccess();
            }
        }
    }
    private NativeCompletionListener? _nativeCompletionListener;

    /// <summary>
    /// Bridges native result callbacks to the app receiver. The generic callback comes first,
    /// followed by one callback per result family.
    /// </summary>
    internal class NativeCapturedResultReceiver : Java.Lang.Object, Com.Dynamsoft.Cvr.ICapturedResultReceiver
    {
        private ICapturedResultReceiver? _receiver;

        public NativeCapturedResultReceiver(ICapturedResultReceiver receiver)
        {
            this._receiver = receiver;
        }

        public void OnCapturedResultReceived(Com.Dynamsoft.Cvr.CapturedResult? result)
        {
            if (_receiver != null)
            {
                // The generic callback always fires, even when the result has no items.
                var res = new CapturedResult(result);
                _receiver.OnCapturedResultReceived(res);

                Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? nativeCapturedResultItems = result?.GetItems();

                // Typed callbacks fire only when at least one item exists. They then fire for
                // every family, even one with no matching items, so a receiver can get an empty
                // barcode list.
                if (nativeCapturedResultItems != null && nativeCapturedResultItems.Length > 0)
                {
                    // Each family runs in its own try block, so an exception in one, whether from
                    // a cast or from the receiver's handler, does not stop the families after it.
                    // Such exceptions are swallowed without logging.
                    try
                    {
                        // Fixed order: barcodes, then parsed results, then text lines, then quads
                        // and normalized images.
                        FillWithDbrItems(result);
                    }
                    catch (Exception) { }
                    try
                    {
                        FillWithDcpItems(result);
                    }
                    catch (Exception) { }
                    try
                    {
                        FillWithDlrItems(result);
                    }
                    catch (Exception) { }
                    try
                    {
                        FillWithDdnItems(result);
                    }
                    catch (Exception) { }
                }

            }
        }

        private void FillWithDcpItems(Com.Dynamsoft.Cvr.CapturedResult? result)
        {
            List<ParsedResultItem> parsedResultItems = new List<ParsedResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in result?.GetItems())
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeParsedResult)
                {
                    var item = new ParsedResultItem((Com.Dynamsoft.Dcp.ParsedResultItem)nativeCapturedResultItem);
                    parsedResultItems.Add(item);
                }
            }
            var parsedResult = new ParsedResult(result?.OriginalImageHashId, parsedResultItems, result.ErrorCode, result.ErrorMessage);
            _receiver.OnParsedResultsReceived(parsedResult);
        }

        private void FillWithDlrItems(Com.Dynamsoft.Cvr.CapturedResult? result)
        {
            List<TextLineResultItem> textLineResultItemsList = new List<TextLineResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in result?.GetItems())
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeRecognizedTextLine)
                {
                    var item = new TextLineResultItem((Com.Dynamsoft.Dlr.TextLineResultItem)nativeCapturedResultItem);
                    textLineResultItemsList.Add(item);
                }
            }
            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)result)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var res = new RecognizedTextLinesResult(result?.OriginalImageHashId, textLineResultItemsList, rotationTransformMatrix, result.ErrorCode, result.ErrorMessage);
            _receiver.OnRecognizedTextLinesReceived(res);
        }

        /// <summary>
        /// One pass over the items builds both lists. Quads are delivered before normalized images,
        /// and both share one rotation matrix.
        /// </summary>
        private void FillWithDdnItems(Com.Dynamsoft.Cvr.CapturedResult? result)
        {
            List<DetectedQuadResultItem> detectedQuadResultItemList = new List<DetectedQuadResultItem>();
            List<NormalizedImageResultItem> normalizedImageList = new List<NormalizedImageResultItem>();
            foreach(Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in result.GetItems())
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeDetectedQuad)
                {
                    var item = new DetectedQuadResultItem((Com.Dynamsoft.Ddn.DetectedQuadResultItem)nativeCapturedResultItem);
                    detectedQuadResultItemList.Add(item);
                }
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeNormalizedImage)
                {
                    var item = new NormalizedImageResultItem((Com.Dynamsoft.Ddn.NormalizedImageResultItem)nativeCapturedResultItem);
                    normalizedImageList.Add(item);
                }
            }
            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)result)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var dQResult = new DetectedQuadsResult(result?.OriginalImageHashId, detectedQuadResultItemList, rotationTransformMatrix, result.ErrorCode, result.ErrorMessage);
            _receiver.OnDetectedQuadsReceived(dQResult);
            var nIResult = new NormalizedImagesResult(result?.OriginalImageHashId, normalizedImageList, rotationTransformMatrix,result.ErrorCode, result.ErrorMessage);
            _receiver.OnNormalizedImagesReceived(nIResult);
        }


        private void FillWithDbrItems(Com.Dynamsoft.Cvr.CapturedResult? result)
        {
            List<BarcodeResultItem> barcodeItemsList = new List<BarcodeResultItem>();
            foreach (Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeCapturedResultItem in result?.GetItems())
            {
                if (nativeCapturedResultItem.Type == Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CrItemTypeBarcode)
                {
                    var item = new BarcodeResultItem((Com.Dynamsoft.Dbr.BarcodeResultItem)nativeCapturedResultItem);
                    barcodeItemsList.Add(item);
                }
            }
            var cM = ((Com.Dynamsoft.Cvr.CapturedResult?)result)?.RotationTransformMatrix;
            float[] matrix = new float[9];
            cM?.GetValues(matrix);
            var rotationTransformMatrix = new Microsoft.Maui.Controls.Shapes.Matrix(matrix[0], matrix[3], matrix[1], matrix[4], matrix[2], matrix[5]);
            var decodedBarcodesResult = new DecodedBarcodesResult(result?.OriginalImageHashId, 
                barcodeItemsList,
                rotationTransformMatrix, 
                result.ErrorCode, 
                result.ErrorMessage);
            _receiver.OnDecodedBarcodesReceived(decodedBarcodesResult);
        }
    }

    /// <summary>
    /// The most recently created native wrapper. Each receiver's own wrapper is also kept in
    /// _nativeReceivers so that it can be removed later.
    /// </summary>
    private NativeCapturedResultReceiver? _nativeReceiver;

    private readonly Dictionary<ICapturedResultReceiver, NativeCapturedResultReceiver> _nativeReceivers = new Dictionary<ICapturedResultReceiver, NativeCapturedResultReceiver>();

    private IntermediateResultManager? _intermediateManager;

    /// <summary>
    /// Every public method delegates to this native router. The null checks used with it elsewhere
    /// never fire, because both constructors assign it.
    /// </summary>
    private Com.Dynamsoft.Cvr.CaptureVisionRouter _router;

    /// <param name="router"></param>
    public CaptureVisionRouter(Com.Dynamsoft.Cvr.CaptureVisionRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// Create a new CaptureVisionRouter instance.
    /// </summary>
    public CaptureVisionRouter()
    {
        // Uses the MAUI application context, so the router must be created after the MAUI platform
        // has been initialised.
        _router = new Com.Dynamsoft.Cvr.CaptureVisionRouter(Microsoft.Maui.ApplicationModel.Platform.AppContext);
    }

    /// <summary>
    /// Initializes the settings for the CaptureVisionRouter using JSON string.
    /// </summary>
    /// <param name="content">The settings content in JSON string format.</param>
    public void InitSettings(string content)
    {
        try
        {
            _router?.InitSettings(content);
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            // Native router exceptions are rethrown as CoreException with the same code. The code
            // falls back to 0 when none is available.
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Initializes the settings for the CaptureVisionRouter using a JSON file.
    /// </summary>
    /// <param name="filePath">The file path of the JSON file.</param>
    public void InitSettingsFromFile(string filePath)
    {
        try
        {
            _router?.InitSettingsFromFile(filePath);
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Async Initializes the settings for the CaptureVisionRouter using a JSON file.
    /// </summary>
    /// <param name="filePath">The asset file path of the JSON file.</param>
    public async Task InitSettingsFromFileAsync(string filePath)
    {
        // A name with any path separator is treated as a file system path and read natively. A
        // bare name such as "settings.json" is opened from the app package assets.
        if (filePath.Contains('/') || filePath.Contains('\\'))
        {
            InitSettingsFromFile(filePath);
        }
        else
        {
            // Reading of the whole asset is asynchronous, but applying the settings afterwards
            // runs synchronously.
            using (Stream fileStream = await Microsoft.Maui.Storage.FileSystem.Current.OpenAppPackageFileAsync(filePath))
            {
                using (StreamReader reader = new StreamReader(fileStream))
                {
                    string line = await reader.ReadToEndAsync(); // 读取全部内容
                    InitSettings(line);
                }
            }
        }
    }

    /// <summary>
    /// Outputs the current settings of the CaptureVisionRouter as a JSON string.
    /// </summary>
    /// <param name="templateName">The template name for which to output settings. If not provided, the current template's settings are output.</param>
    /// <returns>The current settings as a JSON string.</returns>
    public string? OutputSettings(string templateName)
    {
        try
        {
            return _router?.OutputSettings(templateName);
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Outputs the current settings of the CaptureVisionRouter to a JSON file.
    /// </summary>
    /// <param name="templateName">The template name for which to output settings. If not provided, the current template's settings are output.</param>
    /// <param name="filePath">The file path of the JSON file.</param>
    public void OutputSettingsToFile(string templateName, string filePath)
    {
        try
        {
            _router?.OutputSettingsToFile(templateName, filePath);
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Retrieves the simplified settings of the specified template.
    /// </summary>
    /// <param name="templateName">The template name.</param>
    /// <returns>A SimplifiedCaptureVisionSettings object containing simplified settings.</returns>
    public SimplifiedCaptureVisionSettings GetSimplifiedSettings(string templateName)
    {
        // Stays null when the native call returns no settings, so callers must check the result
        // even though the return type is not marked nullable.
        SimplifiedCaptureVisionSettings simplifiedCVSettings = null;
        try
        {
            Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings? nativeSettings = _router?.GetSimplifiedSettings(templateName);
            if (nativeSettings != null)
            {
                simplifiedCVSettings = new SimplifiedCaptureVisionSettings(nativeSettings);
            }
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
        return simplifiedCVSettings;
    }

    /// <summary>
    /// Updates the specified template with the given settings.
    /// </summary>
    /// <param name="templateName">The template name.</param>
    /// <param name="settings">The SimplifiedCaptureVisionSettings object containing the updated settings.</param>
    public void UpdateSettings(string templateName, SimplifiedCaptureVisionSettings settings)
    {
        try
        {
            // A null settings object throws a NullReferenceException here, which is not translated
            // into CoreException.
            var nativeSettings = settings.GetNativeInstance();
            _router?.UpdateSettings(templateName, nativeSettings);
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Resets all the runtime settings of CaptureVisionRouter to default values.
    /// </summary>
    public void ResetSettings()
    {
        try
        {
            _router?.ResetSettings();
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Get captured results.
    /// </summary>
    /// <param name="filePath">Image path.</param>
    /// <param name="templateName">Template name.</param>
    /// <returns>An instance of CapturedResult.</returns>
    public CapturedResult? Capture(string filePath, string? templateName)
    {
        // Native exceptions are not caught here, unlike in the settings methods, so they reach the
        // caller unchanged.
        return new CapturedResult(_router.Capture(filePath, templateName));
    }

    /// <summary>
    /// Get captured results.
    /// </summary>
    /// <param name="imageData">Image data.</param>
    /// <param name="templateName">Template name.</param>
    /// <returns>An instance of CapturedResult.</returns>
    public CapturedResult? Capture(Core.Maui.ImageData imageData, string? templateName)
    {
        // The MAUI image is converted to the native image type before it is captured.
        var data = Core.Maui.Utils.ConvertToNativeImage(imageData);
        return new CapturedResult(_router.Capture(data, templateName));
    }

    /// <summary>
    /// Get captured results.
    /// </summary>
    /// <param name="fileBytes">Image byte array of a file.</param>
    /// <param name="templateName">Template name.</param>
    /// <returns>An instance of CapturedResult.</returns>
    public CapturedResult? Capture(byte[] fileBytes, string? templateName)
    {
        return new CapturedResult(_router.Capture(fileBytes, templateName));
    }

    /// <summary>
    /// Set the input source.
    /// </summary>
    /// <param name="adapter">An instance of ImageSourceAdapter.</param>
    public void SetInput(ImageSourceAdapter adapter)
    {
        // The adapter is stored before the native assignment. If that assignment throws, GetInput
        // still returns the new adapter.
        _adapter = adapter;
        try
        {
            _router!.Input = adapter.GetNativeInstance();
        }
        catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
        {
            throw new CoreException(e?.ErrorCode ?? 0, e?.Message);
        }
    }

    /// <summary>
    /// Get the input source.
    /// </summary>
    /// <returns>An instance of ImageSourceAdapter.</returns>
    public ImageSourceAdapter? GetInput()
    {
        return this._adapter;
    }

    /// <summary>
    /// Adds a captured result receiver to the current instance.
    /// </summary>
    /// <param name="receiver">An instance of ICapturedResultReceiver.</param>
    public void AddResultReceiver(ICapturedResultReceiver? receiver)
    {
        if (receiver != null)
        {
            _nativeReceiver = new NativeCapturedResultReceiver(receiver);
            _nativeReceivers[receiver] = _nativeReceiver;
            _router!.AddResultReceiver(_nativeReceiver);
         }
    }

    /// <summary>
    /// Removes the captured result receiver to the current instance.
    /// </summary>
    /// <param name="receiver">An instance of ICapturedResultReceiver.</param>
    public void RemoveResultReceiver(ICapturedResultReceiver? receiver)
    {
        if (receiver != null && _nativeReceivers.TryGetValue(receiver, out var nativeReceiver))
        {
            // The wrapper that was created for this receiver is the one removed.
            _router!.RemoveResultReceiver(nativeReceiver);
            _nativeReceivers.Remove(receiver);
            if (_nativeReceiver == nativeReceiver) _nativeReceiver = null;
        }
    }

    /// <summary>
    /// Adds a captured result filter to the <see cref="CaptureVisionRouter"/> instance.
    /// </summary>
    /// <param name="filter">The <see cref="ICapturedResultFilter"/> instance (<see cref="CaptureResultFilter"/>) to add.</param>
    public void AddResultFilter(ICapturedResultFilter? filter)
    {
        if (filter != null)
        {
            // The filter's own native instance is passed on, so removing it needs the same filter
            // object.
            _router!.AddResultFilter(filter.GetNativeInstance());
        }
    }

    /// <summary>
    /// Removes a captured result filter from the <see cref="CaptureVisionRouter"/> instance.
    /// </summary>
    /// <param name="filter">The <see cref="CaptureResultFilter"/> instance to remove.</param>
    public void RemoveResultFilter(ICapturedResultFilter? filter)
    {
        if (filter != null)
        {
            _router!.RemoveResultFilter(filter.GetNativeInstance());
        }
    }


    /// <summary>
    /// Start the capture process.
    /// </summary>
    /// <param name="templateName">Template name.</param>
    /// <param name="completionHandler">Returns such as success or failure.</param>
    public void StartCapturing(string templateName, Core.Maui.ICompletionListener completionHandler)
    {
        // The listener is held in a field so the native callback target stays alive until
        // StopCapturing clears it.
        _nativeCompletionListener = new NativeCompletionListener(completionHandler);
        _router!.StartCapturing(templateName, _nativeCompletionListener);
    }

    /// <summary>
    /// Stop the capture process.
    /// </summary>
    public void StopCapturing()
    {
        // Stopping comes before the listener is cleared, so a final callback can still reach it.
        _router!.StopCapturing();
        _nativeCompletionListener = null;
    }

    /// <summary>
    ///Returns the IntermediateResultManager instance, which is used to manage intermediate results.
    /// </summary>
    /// <returns></returns>
    public IntermediateResultManager? GetIntermediateResultManager()
    {
        // Created once on first request and cached, so repeated calls return the same wrapper.
        if(_intermediateManager == null)
        {
            _intermediateManager = new IntermediateResultManager(_router.IntermediateResultManager);
        }    
        return _intermediateManager;
    }
}

/// <summary>
/// Provides a set of preset templates for the CaptureVisionRouter model.
/// </summary>
public class EnumPresetTemplate
{
    /// <summary>
    /// Default template - handles all possible scenarios.
    /// </summary>
    public const string PT_DEFAULT = "Default";

    /// <summary>
    /// Template for reading barcodes from images.
    /// </summary>
    public const string PT_READ_BARCODES = "ReadBarcodes_Default";

    /// <summary>
    /// Template for recognizing text lines from images using LabelRecognizer.
    /// </summary>
    public const string PT_RECOGNIZE_TEXT_LINES = "RecognizeTextLines_Default";

    /// <summary>
    /// Template for detecting document boundaries in images.
    /// Document type: ID card, Invoice, Business card, Bank check, Medical card, Document, Passport...
    /// </summary>
    public const string PT_DETECT_DOCUMENT_BOUNDARIES = "DetectDocumentBoundaries_Default";

    /// <summary>
    /// Template for detecting and normalizing documents in images.
    /// Document type: ID card, Invoice, Business card, Bank check, Medical card, Document, Passport...
    /// </summary>
    public const string PT_DETECT_AND_NORMALIZE_DOCUMENT = "DetectAndNormalizeDocument_Default";

    /// <summary>
    /// Template for normalizing documents in images.
    /// </summary>
    public const string PT_NORMALIZE_DOCUMENT = "NormalizeDocument_Default";

    /// <summary>
    /// Template for reading barcodes with speed first.
    /// </summary>
    public const string PT_READ_BARCODES_SPEED_FIRST = "ReadBarcodes_SpeedFirst";

    /// <summary>
    /// Template for reading barcodes with read rate first.
    /// </summary>
    public const string PT_READ_BARCODES_READ_RATE_FIRST = "ReadBarcodes_ReadRateFirst";

    /// <summary>
    /// Template for reading a single barcode.
    /// </summary>
    public const string PT_READ_SINGLE_BARCODE = "ReadSingleBarcode";

    /// <summary>
    /// Template for recognizing numberic text lines from images.
    /// </summary>
    public const string PT_RECOGNIZE_NUMBERS = "RecognizeNumbers";

    /// <summary>
    /// Template for recognizing alphabetic text lines from images.
    /// </summary>
    public const string PT_RECOGNIZE_LETTERS = "RecognizeLetters";

    /// <summary>
    /// Template for recognizing alphanumeric text lines from images.
    /// </summary>
    public const string PT_RECOGNIZE_NUMBERS_AND_LETTERS = "RecognizeNumbersAndLetters";

    /// <summary>
    /// Template for recognizing numeric and uppercase text lines from images.
    /// </summary>
    public const string PT_RECOGNIZE_NUMBERS_AND_UPPERCASE_LETTERS = "RecognizeNumbersAndUppercaseLetters";

    /// <summary>
    /// Template for recognizing uppercase text lines from images.
    /// </summary>
    public const string PT_RECOGNIZE_UPPERCASE_LETTERS = "RecognizeUppercaseLetters";
}

/// <summary>
/// Manages intermediate results, providing access to original images captured during barcode processing.
/// </summary>
public class IntermediateResultManager
{
    /// <summary>
    /// Retrieves the original image originated from the captured video stream or the input image.
    /// For each frame, the image is cached in the intermediate results.
    /// To improve processing speed, only the most recent 32 image instances from both single image and multi-frame recognition are retained.
    /// </summary>
    /// <param name="imageHashId">The unique identifier for the image.</param>
    /// <returns>The original image.</returns>
    public ImageData? GetOriginalImage(string imageHashId)
    {
        // The hash id comes from a CapturedResult. The native side keeps only the most recent
        // images, so an older id may yield nothing.
        return Utils.ConvertToMauiImage(_nativeManager.GetOriginalImage(imageHashId));
    }

    private Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager _nativeManager;
    internal IntermediateResultManager(Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager nativeManager)
    {
        this._nativeManager = nativeManager;
    }
}
