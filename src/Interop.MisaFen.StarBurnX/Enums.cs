#pragma warning disable 1591

namespace MisaFen.StarBurnX
{
    /// <summary>
    /// Supported compression types
    /// </summary>
    public enum STARBURN_AUDIO_COMPRESSION
    {
        
        /// <summary>
        /// Uncompessed mode
        /// </summary>
        STARBURN_AUDIO_UNCOMPRESSED = 0,
        
        /// <summary>
        /// Lossless compression mode, 8 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_LOSSLESS_VBR_Q100 = 1,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 10 is 10%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q10 = 10,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 25 is 25%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q25 = 25,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 50 is 50%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q50 = 50,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 75 is 75%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q75 = 75,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 90 is 90%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q90 = 90,
        
        /// <summary>
        /// WMA compressed file, VBR, quality 98 is 98%
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q98 = 98,
        
        /// <summary>
        /// WMA compressed file, CBR, 32000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_32K = 32000,
        
        /// <summary>
        /// WMA compressed file, CBR, 48000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_48K = 48000,
        
        /// <summary>
        /// WMA compressed file, CBR, 64000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_64K = 64000,
        
        /// <summary>
        /// WMA compressed file, CBR, 80000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_80K = 80000,
        
        /// <summary>
        /// WMA compressed file, CBR, 96000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_96K = 96000,
        
        /// <summary>
        /// WMA compressed file, CBR, 128000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_128K = 128000,
        
        /// <summary>
        /// WMA compressed file, CBR, 160000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_160K = 160000,
        
        /// <summary>
        /// WMA compressed file, CBR, 192000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_192K = 192000,
        
        /// <summary>
        /// WMA compressed file, CBR, 256000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_256K = 256000,
        
        /// <summary>
        /// WMA compressed file, CBR, 320000 Hz/ 16 bit resolution
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_320K = 320000,
    }
    
    /// <summary>
    /// Specifies the type of image for data to be bootable on PC-type computer.
    /// </summary>
    public enum STARBURN_BOOT_IMAGE_TYPE
    {
        
        /// <summary>
        /// No emulation
        /// </summary>
        STARBURN_BOOT_IMAGE_CDROM = 0,
        
        /// <summary>
        /// 1.44Mb floppy disk
        /// </summary>
        STARBURN_BOOT_IMAGE_FLOPPY = 2,
        
        /// <summary>
        /// Hard disk
        /// </summary>
        STARBURN_BOOT_IMAGE_HDD = 4,
    }
    
    /// <summary>
    /// Date/Time format
    /// </summary>
    public enum STARBURN_DATETIME_FORMAT
    {
        
        /// <summary>
        /// Local time (default)
        /// </summary>
        STARBURN_DATETIME_FORMAT_LOCAL = 0,
        
        /// <summary>
        /// UTC (Coordinated Universal Time)
        /// </summary>
        STARBURN_DATETIME_FORMAT_UTC = 1,
    }
    
    /// <summary>
    /// Internal debug facilities options
    /// </summary>
    public enum STARBURN_DEBUG_FACILITIES
    {
        
        /// <summary>
        /// No debug is needed
        /// </summary>
        STARBURN_DEBUG_NONE = 0,
        
        /// <summary>
        /// Debug output into debugger
        /// </summary>
        STARBURN_DEBUG_FACILITY_DEBUGOUTPUT = 1,
        
        /// <summary>
        /// Debug output into file
        /// </summary>
        STARBURN_DEBUG_FACILITY_FILE = 2,
        
        /// <summary>
        /// Debug output into console window provided by the OS
        /// </summary>
        STARBURN_DEBUG_FACILITY_SYSCONSOLE = 4,
    }
    
    /// <summary>
    /// Disc filesystem.
    /// </summary>
    public enum STARBURN_DISC_FILESYSTEM
    {
        
        /// <summary>
        /// Unknown format, or not data disc
        /// </summary>
        STARBURN_FILESYSTEM_UNKNOWN = 0,
        
        /// <summary>
        /// UDF disc format
        /// </summary>
        STARBURN_FILESYSTEM_UDF = 1,
        
        /// <summary>
        /// ISO 9660 file system
        /// </summary>
        STARBURN_FILESYSTEM_ISO9660 = 2,
        
        /// <summary>
        /// ISO 9660 file system with Joliet extension enabled
        /// </summary>
        STARBURN_FILESYSTEM_ISO9660_JOLIET = 3,
    }
    
    /// <summary>
    /// DVD Protection System.
    /// </summary>
    public enum STARBURN_DISC_PROTECTION_SYSTEM
    {
        
        /// <summary>
        /// Protection system is absent or unknown
        /// </summary>
        STARBURN_DVD_PROTECTION_NONE = 0,
        
        /// <summary>
        /// Content Scramble System
        /// </summary>
        STARBURN_DVD_PROTECTION_CSS = 1,
        
        /// <summary>
        /// Content Protection for Recordable Media
        /// </summary>
        STARBURN_DVD_PROTECTION_CPRM = 2,
    }
    
    /// <summary>
    /// Specifies type of data read on disc.
    /// </summary>
    public enum STARBURN_DISC_READ_MODE_RAW
    {
        
        /// <summary>
        /// Standard mode
        /// </summary>
        STARBURN_READ_MODE_COOKED = 0,
        
        /// <summary>
        /// Uses raw reading
        /// </summary>
        STARBURN_READ_MODE_RAW = 1,
        
        /// <summary>
        /// Uses raw reading, reads sub-channel info
        /// </summary>
        STARBURN_READ_MODE_RAW_PQ = 2,
        
        /// <summary>
        /// Uses raw reading, reads sub-channel info
        /// </summary>
        STARBURN_READ_MODE_RAW_RAW_PW = 3,
        
        /// <summary>
        /// Uses standard mode, reads sub-channel info
        /// </summary>
        STARBURN_READ_MODE_PQ = 4,
        
        /// <summary>
        /// Uses standard mode, reads sub-channel info
        /// </summary>
        STARBURN_READ_MODE_RAW_PW = 5,
    }
    
    /// <summary>
    /// Specifies disc sessions state
    /// </summary>
    public enum STARBURN_DISC_SESSION_STATE
    {
        
        /// <summary>
        /// There is no session or disc is not recordable
        /// </summary>
        STARBURN_DISC_SESSION_EMPTY = 0,
        
        /// <summary>
        /// Incomplete disc, only first session is closed
        /// </summary>
        STARBURN_DISC_SESSION_INCOMPLETE = 1,
        
        /// <summary>
        /// Disc is complete
        /// </summary>
        STARBURN_DISC_SESSION_COMPLETE = 3,
    }
    
    /// <summary>
    /// Disc state
    /// </summary>
    public enum STARBURN_DISC_STATUS
    {
        
        /// <summary>
        /// Disc is empty or not formatted
        /// </summary>
        STARBURN_DISC_STATUS_EMPTY = 0,
        
        /// <summary>
        /// Disc has space left for recording
        /// </summary>
        STARBURN_DISC_STATUS_INCOMPLETE = 1,
        
        /// <summary>
        /// Disc is full and/ or finalized
        /// </summary>
        STARBURN_DISC_STATUS_COMPLETE = 2,
    }
    
    /// <summary>
    /// Supported disc types
    /// </summary>
    public enum STARBURN_DISC_TYPE
    {
        
        /// <summary>
        /// No disc present
        /// </summary>
        STARBURN_DISC_TYPE_NONE = 0,
        
        /// <summary>
        /// Unknown disc type
        /// </summary>
        STARBURN_DISC_TYPE_UNKNOWN = 1,
        
        /// <summary>
        /// CD-ROM, not recordable
        /// </summary>
        STARBURN_DISC_TYPE_CD_ROM = 2,
        
        /// <summary>
        /// CD-R, one-time recordable, not rewritable
        /// </summary>
        STARBURN_DISC_TYPE_CD_R = 4,
        
        /// <summary>
        /// CD-RE, rewritable
        /// </summary>
        STARBURN_DISC_TYPE_CD_RW = 8,
        
        /// <summary>
        /// CD-ROM, Double Density
        /// </summary>
        STARBURN_DISC_TYPE_CD_ROM_DD = 16,
        
        /// <summary>
        /// CD-R, Double Density
        /// </summary>
        STARBURN_DISC_TYPE_CD_R_DD = 32,
        
        /// <summary>
        /// CD-RE, Double Density
        /// </summary>
        STARBURN_DISC_TYPE_CD_RW_DD = 64,
        
        /// <summary>
        /// DVD-ROM, not recordable
        /// </summary>
        STARBURN_DISC_TYPE_DVD_ROM = 128,
        
        /// <summary>
        /// DVD-RAM, Random Access
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RAM = 256,
        
        /// <summary>
        /// DVD-R write-once disc
        /// </summary>
        STARBURN_DISC_TYPE_DVD_R = 512,
        
        /// <summary>
        /// DVD-RW, restricted rewritable format, for authoring
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW_RO = 1024,
        
        /// <summary>
        /// DVD-RW, sequential recording, for stream recording
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW_SR = 2048,
        
        /// <summary>
        /// DVD+R write-once disc
        /// </summary>
        STARBURN_DISC_TYPE_DVD_PLUS_R = 4096,
        
        /// <summary>
        /// DVD+RW rewritable disc
        /// </summary>
        STARBURN_DISC_TYPE_DVD_PLUS_RW = 8192,
        
        /// <summary>
        /// DVD+R write-once disc, double layer
        /// </summary>
        STARBURN_DISC_TYPE_DVD_PLUS_R_DL = 16384,
        
        /// <summary>
        /// DVD-R write-once disc, double layer
        /// </summary>
        STARBURN_DISC_TYPE_DVD_R_DL = 32768,
        
        /// <summary>
        /// DVD Rewritable media type ISO group
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW = 3072,
        
        /// <summary>
        /// DVD-RW Double Layer
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW_DL = 0x4000000,
        
        /// <summary>
        /// DVD+RW Double Layer
        /// </summary>
        STARBURN_DISC_TYPE_DVD_PLUS_RW_DL = 0x8000000,
        
        /// <summary>
        /// HD DVD, not recordable
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD_ROM = 65536,
        
        /// <summary>
        /// HD DVD-R, write-once disc
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD_R = 131072,
        
        /// <summary>
        /// HD DVD-RW rewritable disc
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD_RW = 262144,
        
        /// <summary>
        /// HD DVD-RW, double layer
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD_RW_DL = 524288,
        
        /// <summary>
        /// HD DVD-R, double layer
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD_R_DL = 1048576,
        
        /// <summary>
        /// Blu-ray Disc, not recordable
        /// </summary>
        STARBURN_DISC_TYPE_BD_ROM = 2097152,
        
        /// <summary>
        /// Blu-ray Disc, write-once disc
        /// </summary>
        STARBURN_DISC_TYPE_BD_R = 4194304,
        
        /// <summary>
        /// Blu-ray Disc, rewritable disc
        /// </summary>
        STARBURN_DISC_TYPE_BD_RE = 8388608,
        
        /// <summary>
        /// Blu-ray Disc, double layer rewritable disc
        /// </summary>
        STARBURN_DISC_TYPE_BD_RE_DL = 16777216,
        
        /// <summary>
        /// Blu-ray Disc, double layer write-once disc
        /// </summary>
        STARBURN_DISC_TYPE_BD_R_DL = 33554432,
        
        /// <summary>
        /// CD-ROM, CD-R, and CD-RW media type group (ISO IEC GROUP TYPE)
        /// </summary>
        STARBURN_DISC_TYPE_CD = 126,
        
        /// <summary>
        /// DVD-ROM, DVD RAM, DVD-R, DVD-RW, DVD+R and DVD+RW
        /// </summary>
        STARBURN_DISC_TYPE_DVD = 201392000,
        
        /// <summary>
        /// CD-R, DVD-R, DVD+R write-once media types (ISO IEC GROUP TYPE)
        /// </summary>
        STARBURN_DISC_TYPE_RECORDABLE = 266272620,
        
        /// <summary>
        /// CD-RW, DVD-RW, DVD+RW, DVD-RAM (ISO IEC GROUP TYPE)
        /// </summary>
        STARBURN_DISC_TYPE_ERASABLE = 227290440,
        
        /// <summary>
        /// Blu-ray disc formats
        /// </summary>
        STARBURN_DISC_TYPE_BD = 65011712,
        
        /// <summary>
        /// HD DVD formats
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD = 2031616,
    }
    
    /// <summary>
    /// Specifies the state of the device
    /// </summary>
    public enum STARBURN_DRIVE_STATE
    {
        
        /// <summary>
        /// Device is READY and disc is present
        /// </summary>
        STARBURN_DRIVE_STATE_READY = 0,
        
        /// <summary>
        /// Tray is opened
        /// </summary>
        STARBURN_DRIVE_STATE_TRAY_OPENED = 1,
        
        /// <summary>
        /// Device was removed
        /// </summary>
        STARBURN_DRIVE_STATE_REMOVED = 2,
        
        /// <summary>
        /// No media in device (tray closed)
        /// </summary>
        STARBURN_DRIVE_STATE_NO_MEDIA = 3,
        
        /// <summary>
        /// Device is busy
        /// </summary>
        STARBURN_DRIVE_STATE_BUSY = 4,
    }
    
    /// <summary>
    /// Date time mode for files and folders
    /// </summary>
    public enum STARBURN_FILE_DATETIME_MODE
    {
        
        /// <summary>
        /// Current date/time value
        /// </summary>
        STARBURN_FILE_DATETIME_CURRENT = 0,
        
        /// <summary>
        /// Specified date/time value
        /// </summary>
        STARBURN_FILE_DATETIME_ORIGINAL = 1,
    }
    
    /// <summary>
    /// The value associated with STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON Enum, which indicates the reason for ignoring file is reported
    /// </summary>
    public enum STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON
    {
        
        /// <summary>
        /// The reason is not specified
        /// </summary>
        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_UNDEFINED = 0,
        
        /// <summary>
        /// The size of file exceeded maximum supported value
        /// </summary>
        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_FILE_TOO_BIG = 1,
    }
    
    /// <summary>
    /// List of file attributes used for FS file system
    /// </summary>
    public enum STARBURN_FS_FILE_ATTRIBUTE
    {
        
        /// <summary>
        /// Read-only mode
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_READONLY = 1,
        
        /// <summary>
        /// Hidden
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_HIDDEN = 2,
        
        /// <summary>
        /// System
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_SYSTEM = 4,
        
        /// <summary>
        /// Directory
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_DIRECTORY = 16,
        
        /// <summary>
        /// Archive
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_ARCHIVE = 32,
        
        /// <summary>
        /// Normal
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_NORMAL = 128,
        
        /// <summary>
        /// Temporary
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_TEMPORARY = 256,
        
        /// <summary>
        /// Compressed
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_COMPRESSED = 2048,
        
        /// <summary>
        /// Encrypted
        /// </summary>
        STARBURN_FS_FILE_ATTRIBUTE_ENCRYPTED = 16384,
    }
    
    /// <summary>
    /// Filesystem item type.
    /// </summary>
    public enum STARBURN_FS_ITEM_TYPE
    {
        
        /// <summary>
        /// Undefined.
        /// </summary>
        STARBURN_FS_ITEM_UNDEFINED_TYPE = 0,
        
        /// <summary>
        /// Item (folder, file) injected from disk.
        /// </summary>
        STARBURN_FS_ITEM_FROM_DISK = 1,
        
        /// <summary>
        /// Item (file only) imported from file.
        /// </summary>
        STARBURN_FS_ITEM_IMPORTED_FROM_FILE = 2,
        
        /// <summary>
        /// Item (folder, file) imported from original disc track.
        /// </summary>
        STARBURN_FS_ITEM_IMPORTED_FROM_TRACK = 3,
    }
    
    /// <summary>
    /// Collision solution.
    /// </summary>
    public enum STARBURN_NAME_COLLISION_SOLUTION
    {
        
        /// <summary>
        /// Skip new item.
        /// </summary>
        STARBURN_NAME_COLLISION_SKIP_NEW = 0,
        
        /// <summary>
        /// Rename new item.
        /// </summary>
        STARBURN_NAME_COLLISION_RENAME_NEW = 1,
        
        /// <summary>
        /// Replace old item.
        /// </summary>
        STARBURN_NAME_COLLISION_REPLACE_OLD = 2,
    }
    
    /// <summary>
    /// Specifies the processor architecture of the reported execution host to be emulated when generating the boot image.
    /// </summary>
    public enum STARBURN_PROCESSOR_ARCHITECTURE
    {
        
        /// <summary>
        /// x86 (32-bit) instruction set
        /// </summary>
        STARBURN_PROCESSOR_ARCHITECTURE_X86 = 0,
        
        /// <summary>
        /// AMD64/EM64T (x64) (64-bit) instruction set
        /// </summary>
        STARBURN_PROCESSOR_ARCHITECTURE_X64 = 1,
    }
    
    /// <summary>
    /// StarBurnSDK result list
    /// </summary>
    public enum STARBURN_RESULT_CODES
    {
        
        /// <summary>
        /// Zero is success. default(STARBURN_RESULT_CODES) and an unset field also read as this
        /// member, so a zero cannot tell success from "never assigned".
        /// </summary>
        STARBURN_OPERATION_SUCCEEDED = 0,
        
        /// <summary>
        /// 597 stands alone. No members exist between 598 and 628, so casting such an integer gives
        /// an unnamed value for which Enum.IsDefined returns false.
        /// </summary>
        STARBURN_ERR_SYSTEM_ERROR = 597,
        
        /// <summary>
        /// The members from here through 683 form an unbroken run that goes up by one each time.
        /// Each member has an explicit value, so inserting or reordering lines leaves the numbers
        /// unchanged.
        /// </summary>
        STARBURN_ERR_SDK_ERROR = 629,
        
        STARBURN_ERR_INVALID_ARG_TYPE = 630,
        
        STARBURN_ERR_INCORRECT_VALUE_RANGE = 631,
        
        STARBURN_ERR_OUT_OF_MEMORY = 632,
        
        STARBURN_ERR_INDEX_OUT_OF_RANGE = 633,
        
        STARBURN_ERR_OBJECT_IS_BUSY = 634,
        
        STARBURN_ERR_DEVICE_NOT_SPECIFIED = 635,
        
        STARBURN_ERR_DEVICE_NOT_READY = 636,
        
        STARBURN_ERR_DEVICE_DISCONNECTED = 637,
        
        STARBURN_ERR_DEVICE_READ_ONLY = 638,
        
        STARBURN_ERR_DEVICE_FEATURE_NOT_SUPPORTED = 639,
        
        STARBURN_ERR_WRITEMODE_NOT_SUPPORTED = 640,
        
        STARBURN_ERR_DISC_READ_ONLY = 641,
        
        STARBURN_ERR_DISC_NOT_ERASED = 642,
        
        STARBURN_ERR_NO_DISC_OR_DISC_UNKNOWN = 643,
        
        STARBURN_ERR_UNKNOWN_DISC_FILE_SYSTEM = 644,
        
        STARBURN_ERR_UNSUPPORTED_DISC_FILE_SYSTEM = 645,
        
        STARBURN_ERR_DISC_TYPE_INCORRECT = 646,
        
        STARBURN_ERR_DISC_FINALIZED = 647,
        
        STARBURN_ERR_DISC_IS_NOT_EMPTY = 648,
        
        STARBURN_ERR_DISC_NO_FREE_SPACE = 649,
        
        STARBURN_ERR_DISC_READ_ERROR = 650,
        
        STARBURN_ERR_INCORRECT_IMAGE_STATE = 651,
        
        STARBURN_ERR_INCORRECT_TRACK_NUMBER = 652,
        
        STARBURN_ERR_INCORRECT_TRACK_TYPE = 653,
        
        STARBURN_ERR_INCORRECT_SPEED_VALUE = 654,
        
        STARBURN_ERR_WRONG_LBA_ADDRESS = 655,
        
        STARBURN_ERR_FILE_NAME_DUPLICATION = 656,
        
        STARBURN_ERR_FILE_NOT_FOUND = 657,
        
        STARBURN_ERR_FILE_NOT_SPECIFIED = 658,
        
        STARBURN_ERR_FILE_NAME_INVALID = 659,
        
        STARBURN_ERR_FILE_WRONG_SIZE = 660,
        
        STARBURN_ERR_FILE_WRONG_STATE = 661,
        
        STARBURN_ERR_FILE_WRONG_TYPE = 662,
        
        STARBURN_ERR_FS_FILE_SHARING_VIOLATION = 663,
        
        STARBURN_ERR_FS_FILE_CREATION = 664,
        
        STARBURN_ERR_FS_FILE_WRITE = 665,
        
        STARBURN_ERR_UNSUPPORTED_MEDIA_FILE = 666,
        
        STARBURN_ERR_INCORRECT_AUDIOSTREAM_SIZE = 667,
        
        STARBURN_ERR_INCORRECT_FILE_SIZE = 668,
        
        STARBURN_ERR_TRACK_NOT_ADDED = 669,
        
        STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE = 670,
        
        STARBURN_ERR_DVD_TREE_FAILED = 671,
        
        STARBURN_ERR_NO_DATA = 672,
        
        STARBURN_ERR_VERIFY_DISC_FAILED = 673,
        
        STARBURN_ERR_FS_FILE_READ = 674,
        
        STARBURN_ERR_NOT_IMPLEMENTED = 675,
        
        STARBURN_ERR_DVD_AUTHORIZE_FAILED = 676,
        
        STARBURN_ERR_DVD_CSS_FAILED = 677,
        
        STARBURN_ERR_UNRECOVERABLE_BAD_BLOCK = 678,
        
        STARBURN_ERR_TRANSPORT_NOT_SUPPORTED = 679,
        
        STARBURN_ERR_READMODE_NOT_SUPPORTED = 680,
        
        STARBURN_ERR_DEVICE_SHARING_VIOLATION = 681,
        
        STARBURN_ERR_INVALID_PATH_PROVIDED = 682,
        
        /// <summary>
        /// This is the last value in the 629–683 run. Values from 684 to 1279 are undefined.
        /// </summary>
        STARBURN_ERR_CANCELED = 683,

        /// <summary>
        /// This is a separate block of three values, 1280 to 1282, well above the main run. A range
        /// test such as `code &gt;= 629 &amp;&amp; code &lt;= 683` does not include these members.
        /// </summary>
        STARBURN_ERR_INVALID_LICENSE = 1280,

        STARBURN_ERR_COMPONENT_NOT_INITIALIZED = 1281,

        STARBURN_ERR_OBJECT_NOT_INITIALIZED = 1282,
    }

    /// <summary>
    /// Specifies the track mode
    /// </summary>
    public enum STARBURN_TRACK_MODE
    {

        /// <summary>
        /// Undefined track mode
        /// </summary>
        STARBURN_TRACK_UNDEFINED = 0,

        /// <summary>
        /// Mode 1 track with 2048 bytes in sector
        /// </summary>
        STARBURN_TRACK_MODE1 = 1,

        /// <summary>
        /// Mode 2 track with 2336 bytes in sector (Mode2 form is undefined)
        /// </summary>
        STARBURN_TRACK_MODE2 = 2,
    }

    /// <summary>
    /// Represents the Mode 2 CD-ROM format type
    /// </summary>
    public enum STARBURN_TRACK_MODE2_FORMS {

        /// <summary>
        /// Mode 2 Formless or unknown form type
        /// </summary>
        STARBURN_TRACK_MODE2_FORMLESS = 0,

        /// <summary>
        /// Sectors with 2048 bytes in sector data block
        /// </summary>
        STARBURN_TRACK_MODE2_FORM1 = 1,

        /// <summary>
        /// Sectors with 2324 bytes in sector data block
        /// </summary>
        STARBURN_TRACK_MODE2_FORM2 = 2,
    }

    /// <summary>
    /// Specifies supported transport types (to use with InitializeEx method)
    /// </summary>
    public enum STARBURN_TRANSPORT
    {
        
        /// <summary>
        /// Windows SCSI Pass Through Interface (SPTI) transport
        /// </summary>
        STARBURN_TRANSPORT_SPTI = 0,
        
        /// <summary>
        /// SCSI Pass Through Direct (SPTD) transport, requires custom WHQL driver installed on system
        /// </summary>
        STARBURN_TRANSPORT_SPTD = 1,
    }
    
    /// <summary>
    /// UDF filesystem version.
    /// </summary>
    public enum STARBURN_UDF_VERSION
    {
        
        /// <summary>
        /// 1.02
        /// </summary>
        STARBURN_UDF_VERSION_1_02 = 0,
        
        /// <summary>
        /// 1.50
        /// </summary>
        STARBURN_UDF_VERSION_1_50 = 1,
        
        /// <summary>
        /// 2.0
        /// </summary>
        STARBURN_UDF_VERSION_2_00 = 2,
        
        /// <summary>
        /// 2.01
        /// </summary>
        STARBURN_UDF_VERSION_2_01 = 3,
        
        /// <summary>
        /// 2.50
        /// </summary>
        STARBURN_UDF_VERSION_2_50 = 4,
        
        /// <summary>
        /// 2.60
        /// </summary>
        STARBURN_UDF_VERSION_2_60 = 5,
        
        /// <summary>
        /// Unknown.
        /// </summary>
        STARBURN_UDF_VERSION_UNKNOWN = 100,
    }
    
    /// <summary>
    /// Recording Mode
    /// </summary>
    public enum STARBURN_WRITE_MODE
    {
        
        /// <summary>
        /// Automatical detection based on media type and device capabilities (default)
        /// </summary>
        STARBURN_WRITE_MODE_AUTO = 0,
        
        /// <summary>
        /// TAO Mode. Gap size can be specified (2 seconds by default)
        /// </summary>
        STARBURN_WRITE_MODE_TAO = 1,
        
        /// <summary>
        /// SAO mode. 64 subcode information will be written after each sector.
        /// </summary>
        STARBURN_WRITE_MODE_SAO = 2,
        
        /// <summary>
        /// RAW 16 mode (PQ subchannel)
        /// </summary>
        STARBURN_WRITE_MODE_DAO_16 = 4,
        
        /// <summary>
        /// RAW 96 mode (PQRSTUVW subchannels)
        /// </summary>
        STARBURN_WRITE_MODE_DAO_96 = 8,
    }
}
#pragma warning restore 1591
