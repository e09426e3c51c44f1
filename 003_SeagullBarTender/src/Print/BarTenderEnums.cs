using System;

namespace Seagull.BarTender.Print
{
    /// <since>10.3</since>
    public enum BoxPrintMethod
    {
        /// <enum>The native GraphicsMetafile objects may be rasterized during printing to a raster printer.</enum>
        /// <since>10.3</since>
        RasterGraphics = 0,

        /// <enum>The printer driver will be requested to print the native lines or boxes.</enum>
        /// <since>10.3</since>
        DeviceLines = 1,

        /// <enum>The printer driver will be requested to print the native lines or boxes as some
        /// printer drivers may print lines more accurately than using the alternative which is
        /// native boxes or ellipses.</enum>
        /// <since>10.3</since>
        DeviceBox = 2,

        /// <enum>The printing method is selected by BarTender for ensuring the best print quality.</enum>
        /// <since>10.3</since>
        Auto = 3,
    }

    /// <since>10.3</since>
    public enum CacheFlushInterval
    {
        /// <enum>Sets cache flush interval to per session.</enum>
        /// <since>10.3</since>
        PerSession = 0,

        /// <enum>Sets cache flush interval to daily.</enum>
        /// <since>10.3</since>
        Daily = 1,

        /// <enum>Sets cache flush interval to weekly.</enum>
        /// <since>10.3</since>
        Weekly = 2,

        /// <enum>Sets cache flush interval to monthly.</enum>
        /// <since>10.3</since>
        Monthly = 3,

        /// <enum>Sets cache flush interval to never.</enum>
        /// <since>10.3</since>
        Never = 4,
    
    }
    
    /// <since>10.3</since>
    public enum ColorDepth
    {
        /// <enum>Monochrome colors.</enum>
        /// <since>10.3</since>
        Mono = 0,

        /// <enum>5 bits of color depth for red, green, and blue.</enum>
        /// <since>10.3</since>
        ColorDepth16 = 1,

        /// <enum>8 bits of color depth for red, green, and blue.</enum>
        /// <since>10.3</since>
        ColorDepth256 = 2,

        /// <enum>8 bits of color depth for red, green, and blue.</enum>
        /// <since>10.3</since>
        ColorDepth24bit = 4,

        /// <enum>8 bits of color depth for red, green, and blue with an additional 8 bits for alpha.</enum>
        /// <since>10.3</since>
        ColorDepth32bit = 5,
    }

    /// <since>10.3</since>
    public enum EllipsePrintMethod
    {
        /// <enum>The native GraphicsMetafile objects may be rasterized during printing to a raster printer.</enum>
        /// <since>10.3</since>
        RasterGraphics = 0,

        /// <enum>The printer driver will be requested to print the native ellipses.</enum>
        /// <since>10.3</since>
        DeviceEllipses = 1,

        /// <enum>The printing method is selected by BarTender for ensuring the best print quality.</enum>
        /// <since>10.3</since>
        Auto = 2,
    }

    /// <summary>
    /// The type of film cut format id.
    /// </summary>
    /// <since>10.1.3</since>
    public enum FormatIDType
    {
        /// <enum>Format id is a constant.</enum>
        /// <since>10.1.3</since>
        Constant = 0,
        
        /// <enum>Format id is from the template data fields.</enum>
        /// <since>10.1.3</since>
        FromTemplateField = 1,
        
        /// <enum>Format id is set from printer driver.</enum>
        /// <since>10.1.3</since>
        SetByDriver = 2,
        
        /// <enum>Format id is not supported.</enum>
        /// <since>10.1.3</since>
        NotSupported = 3,
    }

    /// <since>10.3</since>
    public enum ImageResolution
    {
        /// <enum>Derives resolution value from current screen for screen printing.</enum>
        /// <since>10.3</since>
        Screen = 0,

        /// <enum>Derives resolution value from current printer for printer printing.</enum>
        /// <since>10.3</since>
        Printer = 1,
    }

    /// <since>10.3</since>
    public enum ImageType
    {
        /// <enum>JPEG images</enum>
        /// <since>10.3</since>
        JPEG = 0,

        /// <enum>TIFF images</enum>
        /// <since>10.3</since>
        TIFF = 1,

        /// <enum>GIF images</enum>
        /// <since>10.3</since>
        GIF = 2,

        /// <enum>PNG images</enum>
        /// <since>10.3</since>
        PNG = 3,

        /// <enum>Photoshop native images</enum>
        /// <since>10.3</since>
        PSD = 4,

        /// <enum>Windows Clipboard files</enum>
        /// <since>10.3</since>
        CLP = 5,

        /// <enum>Dr. Halo CUT file format</enum>
        /// <since>10.3</since>
        CUT = 6,

        /// <enum>Enhanced Compression Wavelet images</enum>
        /// <since>10.3</since>
        ECW = 7,

        /// <enum>Windows enhanced metafile images</enum>
        /// <since>10.3</since>
        EMF = 8,

        /// <enum>Encapsulated PostScript images</enum>
        /// <since>10.3</since>
        EPS = 9,

        /// <enum>Used by digital cameras</enum>
        /// <since>10.3</since>
        EXF = 10,

        /// <enum>2D and 3D animations</enum>
        /// <since>10.3</since>
        FLC = 11,

        /// <enum>Live-Picture images</enum>
        /// <since>10.3</since>
        FPX = 12,

        /// <enum>Single channel images</enum>
        /// <since>10.3</since>
        IMG = 13,

        /// <enum>IFF images</enum>
        /// <since>10.3</since>
        IFF = 14,

        /// <enum>COMPuserve images</enum>
        /// <since>10.3</since>
        CMP = 15,

        /// <enum>Kodak CINEON images</enum>
        /// <since>10.3</since>
        CIN = 16,

        /// <enum>Microsoft At Work fax files</enum>
        /// <since>10.3</since>
        AWD = 17,

        /// <enum>Microsoft Paint images</enum>
        /// <since>10.3</since>
        MSP = 18,

        /// <enum>Windows PC paintbrush images</enum>
        /// <since>10.3</since>
        PCX = 19,

        /// <enum>PSP image files</enum>
        /// <since>10.3</since>
        PSP = 20,

        /// <enum>Portable bit maps</enum>
        /// <since>10.3</since>
        PBM = 21,

        /// <enum>Portable gray maps</enum>
        /// <since>10.3</since>
        PGM = 22,

        /// <enum>Portable pixmap files</enum>
        /// <since>10.3</since>
        PPM = 23,

        /// <enum>Sun and Macintosh formats supported</enum>
        /// <since>10.3</since>
        SCT = 24,

        /// <enum>Silicon Graphics Broken format</enum>
        /// <since>10.3</since>
        SGI = 25,

        /// <enum>Super Facsimile Files</enum>
        /// <since>10.3</since>
        SFF = 26,

        /// <enum>Sun Raster Files</enum>
        /// <since>10.3</since>
        RAS = 27,

        /// <enum>TrueVision Targa image files</enum>
        /// <since>10.3</since>
        TGA = 28,

        /// <enum>Windows or OS/2 bitmap images</enum>
        /// <since>10.3</since>
        BMP = 29,

        /// <enum>Wavefront raster graphics images</enum>
        /// <since>10.3</since>
        WFX = 30,

        /// <enum>Windows metafile images</enum>
        /// <since>10.3</since>
        WMF = 31,

        /// <enum>WordPerfect graphic files</enum>
        /// <since>10.3</since>
        WPG = 32,

        /// <enum>X Windows dump files</enum>
        /// <since>10.3</since>
        XWD = 33,

        /// <enum>Runs from UNIX or OpenWindows environments</enum>
        /// <since>10.3</since>
        XBM = 34,

        /// <enum>Portable Document Format</enum>
        /// <since>10.3</since>
        PDF = 35,

    }

    /// <since>10.3</since>
    public enum LinePrintMethod
    {
        /// <enum>The native GraphicsMetafile objects may be rasterized during printing to a raster printer.</enum>
        /// <since>10.3</since>
        RasterGraphics = 0,

        /// <enum>The printer driver will be requested to print the native lines.</enum>
        /// <since>10.3</since>
        DeviceLines = 1,

        /// <enum>The printing method is selected by BarTender for ensuring the best print quality.</enum>
        /// <since>10.3</since>
        Auto = 2,

    }

    /// <since>10.1.3</since>
    public enum BatchCopiesType
    {
        /// <enum>Set a constant amount of batch copies to be printed</enum>
        /// <since>10.1.3</since>
        Constant = 0,

        /// <enum>Get the BatchCopies from specific template fields.</enum>
        /// <since>10.1.3</since>
        TemplateField = 1,

        /// <enum>Get the BatchCopies from the printer dialog box.</enum>
        /// <since>10.1.3</since>
        PrintDialogCopies = 2,

        /// <enum>The printer driver doesn't support BatchCopies feature.</enum>
        /// <since>10.1.3</since>
        NotSupported = 3,
    }

    /// <since>10.4</since>
    interface IPrinterMonitor
    {
        /// <event>Occurs when the comment of one printer is changed.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterCommentChanged;

        /// <event>Occurs when a printer is deleted.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterDeleted;
        
        /// <event>Occurs when the location of one printer is changed.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterLocationChanged;

        /// <event>Occurs when the printer port is changed.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterPortChanged;

        /// <event>Occurs when the printer is renamed.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterRenamed;
        
        /// <event>Occurs when the status of printer is changed.</event>
        /// <since>10.4</since>
        event EventHandler<PrinterEventArgs> PrinterStatusChanged;

        /// <event>Occurs when an error occurs in printer monitor.</event>
        /// <since>10.4</since>
        event EventHandler<MonitorErrorEventArgs> PrinterMonitorErrorOccurred;
    }

    /// <summary>
    /// Kinds of work an engine can run. PreStart sits at 0x1000, apart from the sequential values 0
    /// to 8.
    /// </summary>
    enum BarTenderWorkType
    {
        /// <enum>The restask type is unknown.</enum>
        Unknown = 0,

        /// <enum>The restask type is ExecuteXMLScript.</enum>
        ExecuteXMLScript = 1,

        /// <enum>The restask type is OpenFile.</enum>
        OpenFile = 2,

        /// <enum>The restask type is SaveFile.</enum>
        SaveFile = 3,

        /// <enum>The restask type is PrintJob.</enum>
        PrintJob = 4,

        /// <enum>The restask type is PrintSubJob.</enum>
        PrintSubWork = 5,

        /// <enum>The restask type is ExecuteScriptText.</enum>
        ExecuteScript = 6,

        /// <enum>The restask type is ExecuteDocumentActions.</enum>
        ExecuteDocumentActions = 7,

        /// <enum>The restask type is SendPrintCode.</enum>
        SendPrintCode = 8,

        /// <enum>The restask type is PreStart.</enum>
        PreStart = 0x1000
    }
}
