namespace Games.GlobeDefine
{
    /// <summary>
    /// Tab indexes of the stall buy window, as ints (the numbers of STALL_FRAME_INDEX).
    /// </summary>
    public static class STALL_FRAME
    {
        public const int SELECT_BIG_CLASS_FAVORITE = (int)STALL_FRAME_INDEX.INDEX_FAVORITE;
        public const int SELECT_BIG_CLASS_WEAPON = (int)STALL_FRAME_INDEX.INDEX_WEAPON;
        public const int SELECT_BIG_CLASS_EQUIP = (int)STALL_FRAME_INDEX.INDEX_EQUIP;
        public const int SELECT_BIG_CLASS_ATTACH = (int)STALL_FRAME_INDEX.INDEX_ATTACH;
        public const int SELECT_BIG_CLASS_MAGIC = (int)STALL_FRAME_INDEX.INDEX_MAGIC;
        public const int SELECT_BIG_CLASS_ENHANCE = (int)STALL_FRAME_INDEX.INDEX_ENHANCE;
        public const int SELECT_BIG_CLASS_HANDMAKE = (int)STALL_FRAME_INDEX.INDEX_HANDMAKE;
        public const int SELECT_BIG_CLASS_FELLOW = (int)STALL_FRAME_INDEX.INDEX_FELLOW;
        public const int SELECT_BIG_CLASS_OTHER = (int)STALL_FRAME_INDEX.INDEX_OTHER;
        public const int SELECT_ABOUT_FELLOW = (int)STALL_FRAME_INDEX.INDEX_ABOUT_FELLOW;
        public const int SELECT_ABOUT_MAGIC = (int)STALL_FRAME_INDEX.INDEX_ABOUT_MAGIC;
    }

    /// <summary>
    /// Paging of the public stall window: pages count from PAGE_CUR (1); a big page from the
    /// server holds READ_PAGE display pages; the favourites tab is index VALID_FAVOINT (0).
    /// </summary>
    public static class STALLDATAPUBLIC
    {
        public const int PAGE_CUR = 1;
        public const int READ_PAGE = 5;
        public const int VALID_FAVOINT = (int)STALL_FRAME_INDEX.INDEX_FAVORITE;
    }

    /// <summary>
    /// Price order of a stall search.
    /// </summary>
    public enum STALL_LOOK_ORDER
    {
        ORDER_UP = 0,
        ORDER_DOWM,
    }
}
