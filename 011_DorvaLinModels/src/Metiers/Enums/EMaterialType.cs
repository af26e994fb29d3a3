namespace DorvaLin.Models.Metiers.Enums
{
    /// <summary>
    /// No explicit values, so each member's number follows declaration order; inserting or
    /// reordering members shifts stored numbers.
    /// </summary>
    public enum EMaterialsType
    {
        Truck,
        Trailer,
        Carrier
    }

    public enum EMissionEventStateType
    {
        START,
        END,
        /// <summary>
        /// Other names the app and the settings give to the start and the end.
        /// </summary>
        Start = START,
        End = END,
        Begun = START,
        Finished = END,
        on_mission_start = START,
        on_mission_end = END
    }

    public enum EMissionType
    {
        START,
        LOAD,
        UNLOAD,
        END,
        RELAY,
        POINT,
        DOCK,
        Affretement,
        BreakTime,
        Charg,
        Chargement,
        CHG,
        COLLECTING,
        Decharg,
        Delegation,
        Delivery,
        DELIVERY_MISSION,
        FTL_Loading,
        FTL_Unloading,
        LIV,
        OUVR,
        Pickup,
        Standard,
        StArr,
        StDep,
        Unknown,
        unknown,
        Waiting,
        /// <summary>
        /// The scan page's names for the load (CHG) and delivery (LIV) missions.
        /// </summary>
        Loading = CHG,
        Unloading = LIV
    }

    /// <summary>
    /// Numbered by position: None 0, Permitted 1, Mandatory 2, NotNull 3.
    /// </summary>
    public enum EMobileEventRequirement
    {
        None,
        Permitted,
        Mandatory,
        NotNull,
        Optional,
        Conditional,
        Ignored,
        NOT_NEEDED,
        /// <summary>
        /// Other names of Mandatory, used by the settings and the event page.
        /// </summary>
        Required = Mandatory,
        NEEDED = Mandatory
    }

    public enum ETypeField
    {
        Numeric,
        Alpha,
        Boolean,
        Date,
        Picker,
        Display,
        Hidden,
        Picture,
        Signature,
        Ecmr,
        Bool,
        CompositeObject,
        DateTime,
        DOUBLE,
        DynamAbstract,
        DynamHeader,
        DynamLabel,
        DynamProgress,
        Email,
        Hide,
        Integer,
        Label,
        NUMERIC,
        STRINGAREA,
        TEXT,
        Barcode,
        /// <summary>
        /// Other names of Picture and Signature, used by the settings and the event page.
        /// </summary>
        IMG = Picture,
        Photo = Picture,
        UploadDoc = Picture,
        SIGN = Signature
    }
}
