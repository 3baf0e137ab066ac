/*
 * Serves fixed records by loading tables of structs from Module1 the first time each table is
 * needed, then wrapping one chosen entry in a new record object stamped with a Kind constant. Each
 * getter reads one cached list field and fills it on first use. It then turns its enum arguments
 * into a flat row-major index and returns null when that index reaches the list's Count; otherwise
 * it copies the entry into the record. The Create methods skip the range check and take entry
 * zero, and CreateMetricsRecord then overwrites several metric fields with its arguments. The Draw
 * methods pass a finished record and a register or pair structure by reference to Module1.a, and
 * Dispose runs the disposal path.
 */
using Lorvolin.Core.CoreException;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// All getters are virtual, so a subclass can change how any record is produced; tables loaded by
/// one call stay cached on the instance and are reused by later calls on that instance.
/// </summary>
internal class RecordProvider : ProviderBase
{
    #region Design_Modify_p
    /// <summary>
    /// Cache for GetRectRecord; null until that getter first runs, after which it holds the list
    /// Module1.aj returned.
    /// </summary>
    protected List<Rect> Rects;
    #endregion GD_EncodeParameterCLI_Design_iiii

    #region AlignmentCurrentResult_p
    /// <summary>
    /// Cache for GetLabelRecord, filled on that getter's first call.
    /// </summary>
    protected List<LabelEntry> Labels;
    #endregion GD_EncodeParameterCLI_AlignmentCurrent_cScsiiissscs

    #region InformationCurrentPKGStage_p
    /// <summary>
    /// Shared by GetPlacementRecord and GetPlacementRecordAlt, so whichever of the two runs first
    /// loads the list for both.
    /// </summary>
    protected List<Placement> Placements;
    #endregion GD_EncodeParameterCLI_StageIN_fffcsciiisc

    #region Live_Image_p
    /// <summary>
    /// Cache for GetColorRecord, filled on its first call.
    /// </summary>
    protected List<Color> Colors;
    #endregion GD_EncodeParameterCLI_LiveImage_ccc

    #region PCB_POINTSHOW_p
    /// <summary>
    /// Cache for GetGeometryRecord, filled on its first call.
    /// </summary>
    protected List<GeometryEntry> Geometries;
    #endregion GD_EncodeParameterCLI_PCBPointShow_sssssscscsss

    #region Alignment_MACDATA_p
    /// <summary>
    /// Each cell cache has its own Module1 loader and its own getter; CellsF is the only one
    /// indexed with a row stride of six, and the rest use three.
    /// </summary>
    protected List<Cell> CellsA;
    protected List<Cell> CellsB;
    protected List<Cell> CellsC;
    protected List<Cell> CellsD;
    protected List<Cell> CellsE;
    protected List<Cell> CellsF;
    protected List<Cell> CellsG;
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii

    #region Alignment_Data_s_p
    /// <summary>
    /// Style caches, one per style getter, all indexed as row times five plus column.
    /// </summary>
    protected List<Style> StylesA;
    protected List<Style> StylesB;
    protected List<Style> StylesC;
    protected List<Style> StylesD;
    protected List<Style> StylesE;
    protected List<Style> StylesF;
    protected List<Style> StylesG;
    protected List<Style> StylesH;
    protected List<Style> StylesI;
    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii

    #region Alignment_Data_as_p
    /// <summary>
    /// Glyph caches; A to C are indexed as row times three plus column, while D to F use the plain
    /// sum of the two enum values.
    /// </summary>
    protected List<Glyph> GlyphsA;
    protected List<Glyph> GlyphsB;
    protected List<Glyph> GlyphsC;
    protected List<Glyph> GlyphsD;
    protected List<Glyph> GlyphsE;
    protected List<Glyph> GlyphsF;

    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciisssiiiii_ssss

    #region Alignment_Data_p
    /// <summary>
    /// MetricsA serves as the template for CreateMetricsRecord, which reads only entry zero;
    /// MetricsB is indexed by flag times two plus column, and MetricsC and MetricsD by the flag
    /// alone.
    /// </summary>
    protected List<MetricsEntry> MetricsA;
    protected List<MetricsEntry> MetricsB;
    protected List<MetricsEntry> MetricsC;
    protected List<MetricsEntry> MetricsD;

    #endregion GD_EncodeParameterCLI_AlignmentData_iiiiissssssssscssciiii

    #region AlignmentOKCount_p
    /// <summary>
    /// CreateHandleRecord reads only the first element of this list.
    /// </summary>
    protected List<Handle> Handles;
    #endregion GD_EncodeParameterCLI_AlignmentOKCount

    #region AlignmentData_p
    /// <summary>
    /// CreateConfigRecord reads only the first element of this list.
    /// </summary>
    protected List<Config> Configs;

    #endregion GD_EncodeParameterCLI_AlignmentData_cscsciciicciisss

    #region Constructor_Destructor

    /// <summary>
    /// Reference fields already default to null, so every lazy getter loads its table on its first
    /// call, whether or not its field is listed below.
    /// </summary>
    public RecordProvider()
    {
        int num = 0;
        Rects = null;
        Labels = null;
        Placements = null;
        Colors = null;
        Geometries = null;
        CellsA = null;
        CellsB = null;
        CellsC = null;
        CellsD = null;
        CellsE = null;
        CellsF = null;
        CellsG = null;
        StylesA = null;
        StylesB = null;
        StylesC = null;
        StylesD = null;
        StylesE = null;
        StylesF = null;
        StylesH = null;
        StylesI = null;
        GlyphsA = null;
        GlyphsB = null;
        MetricsA = null;
        MetricsB = null;
        MetricsC = null;
        MetricsD = null;
        Handles = null;
        Configs = null;
        if (num < 0)
        {
            throw new ParameterException("EncodeParameterCLI::EncodeParameterCLI().", num, null);
        }
    }

    void ReleaseResources()
    {
    }
    #endregion

    #region Design_Modify
    /// <summary>
    /// Returns the rect at the enum's position, wrapped in a new RectRecord, or null when that
    /// position is at or past the end. For example, with four rects, index 3 returns the last one
    /// and index 4 returns null. A negative enum value passes this check and makes the list indexer
    /// throw ArgumentOutOfRangeException.
    /// </summary>
    public virtual RectRecord GetRectRecord(RectIndex getType)
    {
        RectRecord rt = null;
        if (Rects == null)
        {
            // Runs on the first call only; the loaded list stays in Rects for every later call on
            // this instance.
            Rects = Module1.aj();
        }
        if ((int)getType >= Rects.Count)
        {
            return null;
        }
        rt = new RectRecord();
        // Fixed tag written into every record this getter returns.
        rt.Kind = 553648256;
        Rect tempClass = Rects[(int)getType];
        // Rect is a struct, so the record gets its own copy; changing rt.Bounds leaves the cached
        // list unchanged.
        rt.Bounds = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_Design_iiii

    #region AlignmentCurrentResult
    /// <summary>
    /// Same lazy load and range check as GetRectRecord, but over Labels; it takes a RectIndex, so
    /// the rect and label tables are addressed with the same enum.
    /// </summary>
    public virtual LabelRecord GetLabelRecord(RectIndex getType)
    {
        LabelRecord rt = null;
        if (Labels == null)
        {
            Labels = Module1.ai();
        }
        if ((int)getType >= Labels.Count)
        {
            return null;
        }
        rt = new LabelRecord();
        rt.Kind = 557842560;
        LabelEntry tempClass = Labels[(int)getType];
        // LabelEntry is copied by value, but its Prefix and Text arrays are references, so writing
        // into rt.Label.Text also changes the cached entry.
        rt.Label = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_AlignmentCurrent_cScsiiissscs
    #region InformationCurrentPKGStage
    /// <summary>
    /// Differs from GetPlacementRecordAlt only in the Kind it stamps; both read the shared
    /// Placements list with the same index.
    /// </summary>
    public virtual PlacementRecord GetPlacementRecord(PlacementIndex getType)
    {
        PlacementRecord rt = null;
        if (Placements == null)
        {
            Placements = Module1.ah();
        }
        if ((int)getType >= Placements.Count)
        {
            return null;
        }
        rt = new PlacementRecord();
        // One of two placement tags; GetPlacementRecordAlt stamps 553713668 instead.
        rt.Kind = 553648132;
        Placement tempClass = Placements[(int)getType];
        rt.Placement = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_StageIN_fffcsciiisc
    #region InformationCurrentPKGStage_0
    /// <summary>
    /// Same table and same index as GetPlacementRecord, with a different Kind tag.
    /// </summary>
    public virtual PlacementRecord GetPlacementRecordAlt(PlacementIndex getType)
    {
        PlacementRecord rt = null;
        if (Placements == null)
        {
            Placements = Module1.ah();
        }
        if ((int)getType >= Placements.Count)
        {
            return null;
        }
        rt = new PlacementRecord();
        rt.Kind = 553713668;
        Placement tempClass = Placements[(int)getType];
        rt.Placement = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_StageIN_fffcsciiisc0_v
    #region Live_Image
    /// <summary>
    /// Lazy load of Colors, a null result past the end, and otherwise a copy of the chosen color in
    /// a new ColorRecord.
    /// </summary>
    public virtual ColorRecord GetColorRecord(ColorIndex getType)
    {
        ColorRecord rt = null;
        if (Colors == null)
        {
            Colors = Module1.ahw();
        }
        if ((int)getType >= Colors.Count)
        {
            return null;
        }
        rt = new ColorRecord();
        rt.Kind = 553648144;
        Color tempClass = Colors[(int)getType];
        // Color holds only bytes, so this copy is fully independent of the cached table.
        rt.Color = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_LiveImage_ccc
    #region PCB_POINTSHOW
    /// <summary>
    /// Same pattern as the other getters, with the cast index kept in temp. The GeometryEntry copy
    /// still shares its Prefix and Text arrays with the cached entry.
    /// </summary>
    public virtual GeometryRecord GetGeometryRecord(GeometryIndex getType)
    {
        GeometryRecord rt = null;
        if (Geometries == null)
        {
            Geometries = Module1.n();
        }
        int temp = (int)getType;
        if (temp >= Geometries.Count)
        {
            return null;
        }
        rt = new GeometryRecord();
        rt.Kind = 570425600;
        GeometryEntry tempClass = Geometries[temp];
        rt.Geometry = tempClass;
        return rt;
    }
    #endregion GD_EncodeParameterCLI_PCBPointShow_sssssscscsss
    #region Alignment_MACDATA
    /// <summary>
    /// Treats CellsA as a row-major grid three cells wide: row 2, column 1 gives 2*3+1 = 7, and the
    /// call returns null once the index reaches Count. A column value of 3 or more is not rejected;
    /// it addresses a cell in the next row, so row 0, column 3 reads the same entry as row 1,
    /// column 0.
    /// </summary>
    public virtual CellRecord GetCellRecord(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsA == null)
        {
            CellsA = Module1.aic();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsA.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            // Every cell getter stamps this same tag, so Kind alone does not show which cell table
            // a record came from.
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsA[num];
            // Cell contains only value fields, so the record holds a full independent copy.
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii
    #region Alignment_MACDATA_0

    /// <summary>
    /// Same three-wide grid and null-past-end rule as GetCellRecord, over CellsB.
    /// </summary>
    public virtual CellRecord GetCellRecordAltB(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsB == null)
        {
            CellsB = Module1.aif();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsB.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsB[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_0_esa
    #region Alignment_MACDATA_1
    /// <summary>
    /// Same three-wide grid as GetCellRecord, over CellsC.
    /// </summary>
    public virtual CellRecord GetCellRecordAltC(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsC == null)
        {
            CellsC = Module1.ajv();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsC.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsC[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_1_esa

    #region Alignment_MACDATA_2

    /// <summary>
    /// Same three-wide grid as GetCellRecord, over CellsD.
    /// </summary>
    public virtual CellRecord GetCellRecordAltD(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsD == null)
        {
            CellsD = Module1.ajz();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsD.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsD[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_2_esa

    #region Alignment_MACDATA_3
    /// <summary>
    /// Same three-wide grid as GetCellRecord, over CellsE.
    /// </summary>
    public virtual CellRecord GetCellRecordAltE(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsE == null)
        {
            CellsE = Module1.aii();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsE.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsE[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_4_esa

    #region Alignment_MACDATA_4
    /// <summary>
    /// Six-wide grid: row 1, sub-index 4 gives 1*6+4 = 10. Because it shares the CellRow enum with
    /// the three-wide getters, the same row value lands at a different offset here than in CellsA.
    /// </summary>
    public virtual CellRecord GetCellRecordWide(CellRow getType, CellSubIndex getType2)
    {
        CellRecord alignmentData = null;
        if (CellsF == null)
        {
            CellsF = Module1.ail();
        }
        int num = (int)getType * 6 + (int)getType2;
        if (num >= CellsF.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsF[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_4_esm

    #region Alignment_MACDATA_5
    /// <summary>
    /// Same three-wide grid as GetCellRecord, over CellsG; the lazy load is written on one line but
    /// works the same way.
    /// </summary>
    public virtual CellRecord GetCellRecordAltF(CellRow getType, CellColumn getType2)
    {
        CellRecord alignmentData = null;
        if (CellsG == null) CellsG = Module1.aio();
        int num = (int)getType * 3 + (int)getType2;
        if (num >= CellsG.Count)
        {
            return null;
        }
        else
        {
            alignmentData = new CellRecord();
            alignmentData.Kind = 285212928;
            Cell tempClass = CellsG[num];
            alignmentData.Cell = tempClass;
            return alignmentData;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_ccccccccciiii_4_est
    #region Alignment_Data_s

    /// <summary>
    /// Five-wide row-major grid: row 3, column 2 gives 3*5+2 = 17. A null result means the index
    /// reached StylesA.Count.
    /// </summary>
    public virtual StyleRecord GetStyleRecord(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesA == null)
        {
            StylesA = Module1.af();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesA.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            // Tag shared by every style getter.
            src.Kind = 285278336;
            Style tempClass = StylesA[num];
            // Style has only value fields, so the record's copy is independent of the cache.
            src.Style = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii

    #region Alignment_Data_s_0
    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesB.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltB(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesB == null)
        {
            StylesB = Module1.ae();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesB.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesB[num];
            src.Style = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_0_bo
    #region Alignment_Data_s_1

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesC.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltC(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesC == null)
        {
            StylesC = Module1.ad();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesC.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesC[num];
            src.Style = tempClass;
            return src;
        }
    }


    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_1_bo
    #region Alignment_Data_s_2

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesD.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltD(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesD == null)
        {
            StylesD = Module1.ac();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesD.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesD[num];
            src.Style = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_2_bo
    #region Alignment_Data_s_3

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesE.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltE(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesE == null)
        {
            StylesE = Module1.ab();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesE.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesE[num];
            src.Style = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_3_bo
    #region Alignment_Data_s_4

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesF.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltF(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesF == null)
        {
            StylesF = Module1.aa();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesF.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesF[num];
            src.Style = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_4_bo

    #region Alignment_Data_s_5

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesG.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltG(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesG == null)
        {
            StylesG = Module1.z();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesG.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesG[num];
            src.Style = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_5_boy

    #region Alignment_Data_s_6

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesH.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltH(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesH == null)
        {
            StylesH = Module1.w();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesH.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesH[num];
            src.Style = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_6_bo

    #region Alignment_Data_s_7

    /// <summary>
    /// Same five-wide indexing as GetStyleRecord, over StylesI.
    /// </summary>
    public virtual StyleRecord GetStyleRecordAltI(StyleRow getType, StyleColumn getType2)
    {
        StyleRecord src = null;
        if (StylesI == null)
        {
            StylesI = Module1.v();
        }
        int num = (int)getType * 5 + (int)getType2;
        if (num >= StylesI.Count)
        {
            return null;
        }
        else
        {
            src = new StyleRecord();
            src.Kind = 285278336;
            Style tempClass = StylesI[num];
            src.Style = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataS_cciissssssciissssssssssssiiiii_7_bot

    #region Alignment_Data_as
    /// <summary>
    /// Three-wide grid over GlyphsA: row 1, column 2 gives 5. The copied Glyph gets its own
    /// embedded Style but shares its Samples, Prefix, Text and Suffix arrays with the cached entry.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecord(GlyphRow getType, GlyphColumn getType2)
    {
        GlyphRecord src = null;
        if (GlyphsA == null)
        {
            GlyphsA = Module1.t();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= GlyphsA.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsA[num];
            src.Glyph = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s

    #region Alignment_Data_as_0
    /// <summary>
    /// Same three-wide indexing as GetGlyphRecord, over GlyphsB.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecordAltB(GlyphRow getType, GlyphColumn getType2)
    {
        GlyphRecord src = null;
        if (GlyphsB == null)
        {
            GlyphsB = Module1.s();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= GlyphsB.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsB[num];
            src.Glyph = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s_0

    #region Alignment_Data_as_1
    /// <summary>
    /// Takes GlyphColumnB instead of GlyphColumn, but computes the index with the same three-wide
    /// formula.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecordAltC(GlyphRow getType, GlyphColumnB getType2)
    {
        GlyphRecord src = null;
        if (GlyphsC == null)
        {
            GlyphsC = Module1.r();
        }
        int num = (int)getType * 3 + (int)getType2;
        if (num >= GlyphsC.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsC[num];
            src.Glyph = tempClass;
            return src;
        }
    }

    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s_1
    #region Alignment_Data_as_2
    /// <summary>
    /// The index is the plain sum of row and column with no stride, so row 1 with column 2 gives 3,
    /// the same entry as row 3 with column 0.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecordAltD(GlyphRow getType, GlyphColumnB getType2)
    {
        GlyphRecord src = null;
        if (GlyphsD == null)
        {
            GlyphsD = Module1.p();
        }
        int num = (int)getType + (int)getType2;
        if (num >= GlyphsD.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsD[num];
            src.Glyph = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s_2
    #region Alignment_Data_as_3
    /// <summary>
    /// Takes GlyphColumnC and indexes GlyphsE by the plain sum of the two enum values.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecordAltE(GlyphRow getType, GlyphColumnC getType2)
    {
        GlyphRecord src = null;
        if (GlyphsE == null)
        {
            GlyphsE = Module1.q();
        }
        int num = (int)getType + (int)getType2;
        if (num >= GlyphsE.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsE[num];
            src.Glyph = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s_3
    #region Alignment_Data_as_4
    /// <summary>
    /// Same summed index as GetGlyphRecordAltE, over GlyphsF.
    /// </summary>
    public virtual GlyphRecord GetGlyphRecordAltF(GlyphRow getType, GlyphColumnC getType2)
    {
        GlyphRecord src = null;
        if (GlyphsF == null)
        {
            GlyphsF = Module1.o();
        }
        int num = (int)getType + (int)getType2;
        if (num >= GlyphsF.Count)
        {
            return null;
        }
        else
        {
            src = new GlyphRecord();
            src.Kind = 289407104;
            Glyph tempClass = GlyphsF[num];
            src.Glyph = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentDataAS_ciissssssciissssssssssssiiiii_0_at_s_4
    #region Alignment_Data
    /// <summary>
    /// Builds a metrics record from entry zero of MetricsA and overwrites part of its Metrics with
    /// the arguments. There is no range check, so an empty list makes the indexer throw
    /// ArgumentOutOfRangeException. Left, Advance and Kerning keep the template's values.
    /// </summary>
    public virtual MetricsRecord CreateMetricsRecord(uint getType, uint getType2, uint getType3, uint getType4)
    {
        MetricsRecord result = null;
        if (MetricsA == null)
        {
            MetricsA = Module1.ahj();
        }
        result = new MetricsRecord();
        result.Kind = 285213184;
        // Copying the struct means the writes below change only this record, never the cached
        // template; the template's arrays are still shared.
        MetricsEntry tempClass = MetricsA[0];
        result.Metrics = tempClass;
        // getType feeds both Top and Descent, and getType2 feeds both Right and Leading. With
        // arguments 10, 20, 30, 40 the record ends with Top 10, Right 20, Descent 10, Leading 20,
        // Bottom 30 and Ascent 40.
        result.Metrics.Metrics.Top = getType;
        result.Metrics.Metrics.Right = getType2;
        result.Metrics.Metrics.Descent = getType;
        result.Metrics.Metrics.Leading = getType2;
        result.Metrics.Metrics.Bottom = getType3;
        result.Metrics.Metrics.Ascent = getType4;
        return result;
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_iiiiissssssssscssciiii_sq

    #region Alignment_Data_0_W
    /// <summary>
    /// Two-wide grid keyed by flag and column: flag 1, column 1 gives 1*2+1 = 3. It returns null at
    /// or past MetricsB.Count.
    /// </summary>
    public virtual MetricsRecord GetMetricsRecord(Flag getType, MetricsColumn getType2)
    {
        MetricsRecord src = null;
        if (MetricsB == null)
        {
            MetricsB = Module1.ahl();
        }
        int num = (int)getType * 2 + (int)getType2;
        if (num >= MetricsB.Count)
        {
            return null;
        }
        else
        {
            src = new MetricsRecord();
            src.Kind = 285213184;
            MetricsEntry tempClass = MetricsB[num];
            src.Metrics = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_iiiiissssssssscssciiii_0_W_sq
    #region Alignment_Data_0_Point
    /// <summary>
    /// The index is the flag value alone, since adding 0 leaves it unchanged; flag 2 reads
    /// MetricsC[2].
    /// </summary>
    public virtual MetricsRecord GetMetricsRecordAltB(Flag getType)
    {
        MetricsRecord src = null;
        if (MetricsC == null)
        {
            MetricsC = Module1.ahn();
        }
        int num = (int)getType + 0;
        if (num >= MetricsC.Count)
        {
            return null;
        }
        else
        {
            src = new MetricsRecord();
            src.Kind = 285213184;
            MetricsEntry tempClass = MetricsC[num];
            src.Metrics = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_iiiiissssssssscssciiii_0_Point_spq

    #region Alignment_Data_1_Point
    /// <summary>
    /// Same flag-only index as GetMetricsRecordAltB, over MetricsD.
    /// </summary>
    public virtual MetricsRecord GetMetricsRecordAltC(Flag getType)
    {
        MetricsRecord src = null;
        if (MetricsD == null)
        {
            MetricsD = Module1.ahq();
        }
        int num = (int)getType + 0;
        if (num >= MetricsD.Count)
        {
            return null;
        }
        else
        {
            src = new MetricsRecord();
            src.Kind = 285213184;
            MetricsEntry tempClass = MetricsD[num];
            src.Metrics = tempClass;
            return src;
        }
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_iiiiissssssssscssciiii_1_Point_spq

    #region AlignmentOKCount
    /// <summary>
    /// Wraps entry zero of Handles. An empty list makes the indexer throw
    /// ArgumentOutOfRangeException instead of returning null as the getters do.
    /// </summary>
    public virtual HandleRecord CreateHandleRecord()
    {
        HandleRecord src = null;
        if (Handles == null)
        {
            Handles = Module1.ag();
        }
        src = new HandleRecord();
        // This value exceeds int.MaxValue and fits only because Kind is a uint.
        src.Kind = 2290090000u;
        Handle tempClass = Handles[0];
        src.Handle = tempClass;
        return src;
    }
    #endregion GD_EncodeParameterCLI_AlignmentOKCount

    #region AlignmentData
    /// <summary>
    /// Wraps entry zero of Configs, with the same throw on an empty list. Config's arrays stay
    /// shared between the record and the cache.
    /// </summary>
    public virtual ConfigRecord CreateConfigRecord()
    {
        ConfigRecord src = null;
        if (Configs == null)
        {
            Configs = Module1.ajn();
        }
        src = new ConfigRecord();
        src.Kind = 2283798532u;
        Config tempClass = Configs[0];
        src.Config = tempClass;
        return src;
    }
    #endregion GD_EncodeParameterCLI_AlignmentData_cscsciciicciisss

    /// <summary>
    /// Forwards to the Module1.a overload picked by the record's static type. Because the register
    /// set is passed by ref, any change the callee makes to it is visible to the caller.
    /// </summary>
    public virtual void DrawMetrics(MetricsRecord getValue, ref RegisterSet getType)
    {
        Module1.a(getValue, ref getType);
    }

    /// <summary>
    /// Style records go through the RegisterSet overload, like metrics.
    /// </summary>
    public virtual void DrawStyle(StyleRecord getValue, ref RegisterSet getType)
    {
        Module1.a(getValue, ref getType);
    }

    /// <summary>
    /// Cell records also take a RegisterSet by reference.
    /// </summary>
    public virtual void DrawCell(CellRecord getValue, ref RegisterSet getType)
    {
        Module1.a(getValue, ref getType);
    }

    /// <summary>
    /// Color, placement and geometry records are paired with a Pair32 instead of a RegisterSet.
    /// </summary>
    public virtual void DrawColor(ColorRecord getValue, ref Pair32 getType)
    {
        Module1.a(getValue, ref getType);
    }

    /// <summary>
    /// Placement records use the Pair32 overload.
    /// </summary>
    public virtual void DrawPlacement(PlacementRecord getValue, ref Pair32 getType)
    {
        Module1.a(getValue, ref getType);
    }

    /// <summary>
    /// Geometry records use the Pair32 overload.
    /// </summary>
    public virtual void DrawGeometry(GeometryRecord getValue, ref Pair32 getType)
    {
        Module1.a(getValue, ref getType);
    }

    #region Destructor
    /// <summary>
    /// MarshalAs U1 makes the flag a one-byte boolean when marshalled. ReleaseResources runs only
    /// when disposing is true, so a call with false does nothing here.
    /// </summary>
    protected virtual void Dispose10([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (disposing)
        {
            ReleaseResources();
        }
    }

    public void Dispose()
    {
        // Runs the disposal path first, then tells the GC that this object needs no finalizer run.
        Dispose10(true);
        GC.SuppressFinalize(this);
        return;
    }

    #endregion
}
