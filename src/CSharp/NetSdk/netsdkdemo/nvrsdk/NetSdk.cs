/*
 * Declares the managed side of a native SDK loaded from the uninetsdk library: size limits and
 * status codes as int constants, value enums, packed struct layouts, extern entry points, and two
 * helpers for IPv4 addresses and ports. Control starts at the login-type imports (NET_Active,
 * NET_Login, NET_LoginEx), which write a uint handle through a ref parameter. The other
 * per-session imports take that handle as dwHandle and return an int status to compare against
 * NET_OK and the ERR_NET_* codes. Data crosses the boundary in the Pack = 1 structs, whose string
 * and array sizes come from the constants, so changing one of those constants moves every later
 * field in the structs that use it. inet_addr and htons put IPv4 and port values into uint and
 * ushort form. isNvrSdkInit is the only mutable state, a static flag shared by all callers.
 */
using System;
using System.Runtime.InteropServices;

namespace netsdkdemoV7.nvrsdk
{
    /// <summary>
    /// A static holder for every declaration: it has only constants, one static field, externs,
    /// static helpers and nested types, so an instance would have nothing of its own to hold.
    /// </summary>
    public class NetSdk
    {
        /// <summary>
        /// Library name shared by every DllImport below. The runtime looks it up per platform under
        /// names such as uninetsdk.dll or libuninetsdk.so. It resolves the library at the first
        /// call to an import, not when the class loads, so a missing library surfaces as an
        /// exception from that first call.
        /// </summary>
        private const string dllName = "uninetsdk";

        /// <summary>
        /// Generic buffer lengths used as SizeConst for string and array fields. A ByValTStr field
        /// of SizeConst N reserves N bytes including the terminating null. So a field declared as
        /// NET_MAXLEN_64 + 1 (65 bytes) carries up to 64 single-byte characters, while a bare
        /// NET_MAXLEN_64 carries 63.
        /// </summary>
        public const int NET_MAXLEN_8 = 8;
        public const int NET_MAXLEN_16 = 16;
        public const int NET_MAXLEN_32 = 32;
        public const int NET_MAXLEN_64 = 64;
        public const int NET_MAXLEN_128 = 128;
        public const int NET_MAXLEN_256 = 256;
        public const int NET_MAXLEN_512 = 512;
        /// <summary>
        /// User name length. szUserName in TNetLoginInfo and szAlias in TNetChnInfo add 1 for the
        /// terminator, giving 97-byte fields.
        /// </summary>
        public const int NET_NVR_USER_NAME_MAX_LEN = 96;
        /// <summary>
        /// Password length. szPwd is declared with 16 + 1 = 17 bytes, so text past 16 characters is
        /// cut off by the marshaller rather than rejected before the call.
        /// </summary>
        public const int NET_NVR_USER_PWD_MAX_LEN = 16;
        /// <summary>
        /// Bounds on entry counts, each named for the list or batch it caps. Among the structs
        /// below, only NET_VIDEOENC_RECMODE_MAX_NUM and NET_PER_CHN_ENCCHN_MAX_NUM enter a layout.
        /// </summary>
        public const int NET_NVR_DISK_MAX_NUM = 50;
        public const int NET_NVR_USER_MAX_NUM = 16;
        public const int NET_NVR_ETH_MAX_NUM = 12;
        public const int NET_PER_GET_SEARCHED_DEV_MAX_NUM = 32;
        public const int NET_PER_ADD_DEV_MAX_NUM = 64;
        public const int NET_PER_DEL_DEV_MAX_NUM = 64;
        public const int NET_PER_UPGRADE_DEV_MAX_NUM = 64;
        /// <summary>
        /// 1048576 bytes is 1 MiB (1024 × 1024); the CGI limit that follows is twice that, 2097152
        /// bytes.
        /// </summary>
        public const int NET_PER_UPLOAD_UPGRADE_FILE_MAX_SIZE = 1048576;
        public const int NET_UPLOAD_UPGRADE_FILE_CGI_MAX_SIZE = 2097152;
        public const int NET_PER_GET_NETDISK_MAX_NUM = 16;
        public const int NET_PROTO_MAX_NUM = 8;
        public const int NET_PER_GET_CHNLIST_MAX_NUM = 32;
        public const int NET_CHNGROUP_CHNITEM_MAX_NUM = 64;
        public const int NET_CHNGROUP_MAX_NUM = 16;
        public const int NET_FRAME_STYLE_GRID_MAX_NUM = 128;
        public const int NET_BIND_MAX_NUM = 64;
        public const int NET_PIP_MAX_NUM = 16;
        public const int NET_DEC_STATE_MAX_NUM = 256;
        public const int NET_PER_GET_CHN_CAP_MAX_NUM = 64;
        public const int NET_PER_GET_CHNPERM_MAX_NUM = 65;
        /// <summary>
        /// Value 8. TNetGetNvrChnList multiplies it by 32 to size szChnId at 256 bytes. szChnId is
        /// that struct's last member, so a change here resizes the struct without moving any other
        /// field.
        /// </summary>
        public const int NET_VIDEOENC_RECMODE_MAX_NUM = 8;
        public const int NET_VIDEOENC_RESOLUTION_MAX_NUM = 32;
        public const int NET_VIDEOENC_ENCTYPE_MAX_NUM = 8;
        /// <summary>
        /// Value 8. TNetGetRtspRealStreamUrlParam sizes both of its arrays as this value minus 4,
        /// which gives 4 ints (16 bytes) per array. Raising it by one adds 4 bytes to each array
        /// and shifts every field after them.
        /// </summary>
        public const int NET_PER_CHN_ENCCHN_MAX_NUM = 8;
        public const int NET_AUDIOENC_ENCTYPE_MAX_NUM = 8;
        public const int NET_LOG_MAINTYPR_MAX_NUM = 4;
        public const int NET_LOG_SUBTYPR_MAX_NUM = 20;
        public const int NET_PER_GET_LOG_MAX_NUM = 100;
        public const int NET_CHN_ALIAS_LIST_MAX_NUM = 64;
        public const int NET_DISPLAY_PORT_MAX_NUM = 4;
        public const int NET_DISPLAY_PORT_RESOLUTION_MAX_NUM = 16;
        public const int NET_PER_CHNGETRECLIST_MAX_NUM = 150;
        /// <summary>
        /// Another 1 MiB byte limit, equal to NET_PER_UPLOAD_UPGRADE_FILE_MAX_SIZE.
        /// </summary>
        public const int NET_CHNGETPECLIST_CGI_MAX_SIZE = 1048576;
        public const int NET_PER_CHNPLAYBACKLIST_MAX_NUM = 32;
        public const int NET_PER_CHNGETMONTHREC_MAX_NUM = 32;
        public const int NET_DISKS_STATUS_MAX_NUM = 64;
        public const int NET_GROUP_DISKS_MAX_NUM = 64;
        public const int NET_GROUP_MAX_NUM = 16;
        public const int NET_EXDISK_MAX_NUM = 16;
        public const int NET_INTERNALDISK_MAX_NUM = 16;
        public const int NET_RECTIMEPLAN_MAX_NUM = 8;
        public const int NET_PRE_DAY_RECTIMEPLAN_MAX_NUM = 8;
        public const int NET_ALARM_GUARD_TIME_SEG_MAX_NUM = 8;
        public const int NET_ALARM_GUARD_TIME_MAX_NUM = 8;
        public const int NET_ALARM_IN_ID_MAX_NUM = 20;
        public const int NET_ALARM_IN_COPY_MAX_NUM = 64;
        public const int NET_ALARM_LINK_OUT_MAX_NUM = 256;
        public const int NET_ALARM_LINK_PTZ_MAX_NUM = 256;
        public const int NET_SYS_ALARM_CFG_MAX_NUM = 16;
        public const int NET_COPYCHNRECPLAN_MAX_NUM = 64;
        public const int NET_HOLIDAY_MAX_NUM = 12;
        public const int NET_DISKGROUP_CHN_MAX_NUM = 64;
        public const int NET_PLAYBACK_MAX_NUM = 16;
        public const int NET_PLAYBACK_ITEM_MAX_NUM = 4;
        public const int NET_COPYDISKQUOTA_MAX_NUM = 512;
        public const int NET_PER_QUERYSNAPPIC_MAX_NUM = 300;
        public const int NET_PER_QUERYRECTAG_MAX_NUM = 200;
        public const int NET_REAL_LOG_MAX_NUM = 100;
        public const int NET_REAL_STATE_MAX_NUM = 15;
        public const int NET_COMPOSITE_CHN_MAX_NUM = 16;
        public const int NET_DEVOSD_MAX_NUM = 16;
        /// <summary>
        /// Value 3, the same as the number of EUserLevel members.
        /// </summary>
        public const int NET_USERLEVEL_MAX_NUM = 3;
        public const int NET_PER_GET_CHN_ALARMCFG_MAX_NUM = 32;
        public const int NET_CHNID_AUTO = 0;
        public const int NET_MAX_SMART_ATTR_ITEM_NUM = 32;
        public const int NET_MAX_ERROR_SECTOR_NUM = 50;
        public const int NET_UPNP_PORT_MAP_MAX_NUM = 10;
        public const int NET_NVR_VIDEO_ENC_MAX_NUM = 4;
        public const int NET_NVR_AUDIO_ENC_MAX_NUM = 4;
        public const int NET_PER_GET_CHNRECSTATE_MAX_NUM = 32;
        public const int NET_PER_GET_ALARM_STATE_MAX_NUM = 128;
        public const int NET_CLOUD_QR_CODE_MAX_NUM = 4;
        public const int NET_PER_DEV_ACTIVE_MAX_NUM = 32;
        public const int NET_PER_LOCK_REC_MAX_NUM = 100;
        public const int NET_NVR_NTY_EVENT_MAX_NUM = 50;
        public const int NET_GB28181_PRECHN_ENC_MAX_NUM = 4;
        public const int NET_GB28181_CHN_MAX_NUM = 64;
        public const int NET_SIM_CARD_MAX_NUM = 4;
        public const int NET_GB28181_REG_PLAT_MAX_NUM = 4;
        public const int NET_PUBSEC_REG_PLAT_MAX_NUM = 4;
        public const int NET_AIU_RECENT_SNAP_PIC_MAX_NUM = 10;
        public const int NET_PER_GET_AIU_CHN_CAP_MAX_NUM = 32;
        public const int NET_FACE_MAX_NUM = 16;
        public const int NET_CAR_PLATE_MAX_NUM = 32;
        public const int NET_PIC_UPLOAD_PUBSEC_PLAT_MAX_NUM = 4;
        public const int NET_MANUALEVENT_MAXNUM = 32;

        // response code
        public const int NET_OK = 0;
        /// <summary>
        /// Results 1 through 11 are nonzero and carry the ERR_NET_ prefix, yet their names describe
        /// outcomes such as upgrade success, reboot or an existing login. A caller that tests only
        /// for NET_OK puts them among the failures, so it must list them explicitly to tell them
        /// apart.
        /// </summary>
        public const int ERR_NET_UPGRADE_PREPARE_OK = 1;
        public const int ERR_NET_UPGRADE_SUCCESS = 2;
        public const int ERR_NET_SYSTEM_REBOOT = 3;
        public const int ERR_NET_FACTORY_DEF = 4;
        public const int ERR_NET_URL_CHANGE = 5;
        public const int ERR_NET_PTZ_UPGRADE = 6;
        public const int ERR_NET_ISUPGRADE = 7;
        public const int ERR_NET_NO_SEC_MAIL = 8;
        public const int ERR_NET_ALREADY_ACT = 9;
        public const int ERR_NET_ALREADY_LOGIN = 10;
        public const int ERR_NET_SYSTEM_SHUTDOWN = 11;
        /// <summary>
        /// Codes 201 to 241 form one contiguous block starting at ERR_NET_UNKNOW. By name they
        /// cover user, authentication, request-format and parameter problems.
        /// </summary>
        public const int ERR_NET_UNKNOW = 201;
        public const int ERR_NET_USERNAME_ERR = 202;
        public const int ERR_NET_NOT_AUTH = 203;
        public const int ERR_NET_PASS_ERR = 204;
        public const int ERR_NET_AUTHID_ERR = 205;
        public const int ERR_NET_NO_POWER = 206;
        public const int ERR_NET_IP_DENY = 207;
        public const int ERR_NET_OLDPASS_ERR = 208;
        /// <summary>
        /// Both 209 here and ERR_NET_USER_EXIST at 1200 are named for a user that already exists.
        /// Code that reacts to that case has to match both values.
        /// </summary>
        public const int ERR_NET_USER_EXISTED = 209;
        public const int ERR_NET_URL_NO_SUPPORT = 210;
        public const int ERR_NET_NEED_BODY = 211;
        public const int ERR_NET_XML_ERR = 212;
        public const int ERR_NET_XML_ROOT_ERR = 213;
        public const int ERR_NET_PARAM_LOST = 214;
        public const int ERR_NET_PARMM_TOOLONG = 215;
        public const int ERR_NET_CHECK_ERR = 216;
        public const int ERR_NET_FILE_ERR = 217;
        public const int ERR_NET_UPGRADE_FAILURE = 218;
        public const int ERR_NET_PARAM_ERR = 219;
        public const int ERR_NET_IP_ERR = 220;
        public const int ERR_NET_MASK_ERR = 221;
        public const int ERR_NET_GATEWAY_ERR = 222;
        public const int ERR_NET_DNS_ERR = 223;
        public const int ERR_NET_MULTICAST_ERR = 224;
        public const int ERR_NET_MTU_ERR = 225;
        public const int ERR_NET_SEQ_ERR = 226;
        public const int ERR_NET_URL_ERR = 227;
        public const int ERR_NET_INVALID_ARG = 228;
        public const int ERR_NET_DEVICE_BUSY = 229;
        public const int ERR_NET_RECOVER = 230;
        public const int ERR_NET_USER_BANNED = 231;
        public const int ERR_NET_USER_ACTIVE = 232;
        public const int ERR_NET_NO_MEM = 233;
        public const int ERR_NET_BUF_TOO_SMALL = 234;
        public const int ERR_NET_NOT_FOUND = 235;
        public const int ERR_NET_NO_IMPLEMENTED = 236;
        public const int ERR_NET_ALREADY_EXIST = 237;
        public const int ERR_NET_NEED_LOGIN = 238;
        public const int ERR_NET_USER_DISABLED = 239;
        public const int ERR_NET_USER_PORT_OCCUPIED = 240;
        public const int ERR_NET_USER_USERS_TOPLIMIT = 241;
        /// <summary>
        /// Codes 1001 to 1026 are named for general operations such as assert, semaphore,
        /// allocation, string length and file I/O. ERR_NET_REGISTER_FULL and its two neighbours
        /// share their names with 1501 to 1503 in the network block, so the two sets must not be
        /// confused.
        /// </summary>
        public const int ERR_NET_ERROR = 1001;
        public const int ERR_NET_ASSERT = 1002;
        public const int ERR_NET_SEM_TAKE_FAILED = 1003;
        public const int ERR_NET_SEM_GIVEE_FAILED = 1004;
        public const int ERR_NET_PARAM_INVALID = 1005;
        public const int ERR_NET_WAIT_TIMEOUT = 1006;
        public const int ERR_NET_MALLOC_FAILED = 1007;
        public const int ERR_NET_STRING_ILLEGAL = 1008;
        public const int ERR_NET_STRING_TOO_SHORT = 1009;
        public const int ERR_NET_STRING_TOO_LONG = 1010;
        public const int ERR_NET_FILE_INEXIST = 1020;
        public const int ERR_NET_WRITE_FILE = 1021;
        public const int ERR_NET_EXPORTING_CFG = 1022;
        public const int ERR_NET_REGISTER_FULL = 1023;
        public const int ERR_NET_ALREADY_REGISTERED = 1024;
        public const int ERR_NET_NO_REGISTERED = 1025;
        public const int ERR_NET_IO_ERROR = 1026;
        /// <summary>
        /// 1100 is a lone capability code. From here on, each hundred gathers codes of one area:
        /// 1200 user, then log, device, network and further areas up to the SMTP and 6000 blocks.
        /// </summary>
        public const int ERR_NET_CAP_NO_SUPPORT = 1100;
        public const int ERR_NET_USER_EXIST = 1200;
        public const int ERR_NET_USER_INEXIST = 1201;
        public const int ERR_NET_USER_FILE_BROKEN = 1202;
        public const int ERR_NET_USER_NUM_MAX = 1203;
        public const int ERR_NET_USER_DEL_DISALLOWED = 1204;
        public const int ERR_NET_USER_NAME_ILLEGAL = 1205;
        public const int ERR_NET_USER_PWD_ILLEGAL = 1206;
        public const int ERR_NET_USER_NAME_LEN_TOO_LONG = 1207;
        public const int ERR_NET_USER_NAME_LEN_TOO_SHORT = 1208;
        public const int ERR_NET_USER_PWD_LEN_TOO_LONG = 1209;
        public const int ERR_NET_USER_PWD_LEN_TOO_SHORT = 1210;
        public const int ERR_NET_USER_PWD_STRENGTH_WEAK = 1211;
        public const int ERR_NET_USER_MGR_EMAIL_ILLEGAL = 1212;
        public const int ERR_NET_USER_REMOTE_IP_INFO_ILLEGAL = 1213;
        public const int ERR_NET_USER_NAME_MDY_DISALLOWED = 1214;
        public const int ERR_NET_USER_ADMIN_PERM_MDY_DISALLOWED = 1215;
        public const int ERR_NET_USER_DEV_SYS_NOACTIVE = 1216;
        public const int ERR_NET_USER_PASS_SAME_TO_BEFORE = 1217;
        public const int ERR_NET_USER_NAME_NULL = 1218;
        public const int ERR_NET_USER_PASS_NULL = 1219;
        /// <summary>
        /// From 1300 to 2200, each hundred's round value carries the group name (ERR_NET_LOG,
        /// ERR_NET_DEV, up to ERR_NET_VTDUCTRL), and that group's specific codes follow it. Integer
        /// division by 100 therefore picks the group: 1805 / 100 = 18, the block that starts at
        /// ERR_NET_DM = 1800.
        /// </summary>
        public const int ERR_NET_LOG = 1300;
        public const int ERR_NET_USER_LOG_TASK_BUSY = 1301;
        public const int ERR_NET_USER_LOG_TASK_ID_UNAVAILABLE = 1302;
        public const int ERR_NET_DEV = 1400;
        public const int ERR_NET_NET = 1500;
        public const int ERR_NET_NET_REGISTER_FULL = 1501;
        public const int ERR_NET_NET_ALREADY_REGISTERED = 1502;
        public const int ERR_NET_NET_NO_REGISTERED = 1503;
        public const int ERR_NET_NET_PING_NUM_MAX = 1504;
        public const int ERR_NET_NET_DOMAIN_ANALY_FAILD = 1505;
        public const int ERR_NET_NET_PORT_IS_USING = 1506;
        public const int ERR_NET_MPU = 1600;
        public const int ERR_NET_MPU_DEC_CHN_NUM_OVER_MAX = 1601;
        public const int ERR_NET_MPU_DEC_ABILITY_OVER_MAX = 1602;
        public const int ERR_NET_MPU_CHN_ID_IS_DECODING = 1603;
        public const int ERR_NET_MPU_MC_SET_LAYOUT_FAILED = 1604;
        public const int ERR_NET_MPU_MC_SET_DEC_PARAM_FAILED = 1605;
        public const int ERR_NET_MPU_MC_SET_OPT_FAILED = 1606;
        public const int ERR_NET_MPU_MC_GET_OPT_FAILED = 1607;
        public const int ERR_NET_MPU_OVER_MC_DEV_ZOOM_CAP = 1608;
        public const int ERR_NET_MPU_BIND_FAILED = 1609;
        public const int ERR_NET_MPU_UNBIND_FAILED = 1610;
        public const int ERR_NET_MEDIA = 1700;
        public const int ERR_NET_DM = 1800;
        public const int ERR_NET_DM_DISK_ID_INVALID = 1801;
        public const int ERR_NET_DM_DISK_IN_USE = 1802;
        public const int ERR_NET_DM_NET_DISK_NAME_TOO_LONG = 1803;
        public const int ERR_NET_DM_FUNCTION_NOT_SUPPORT = 1804;
        public const int ERR_NET_DM_DISK_USED_BY_RP = 1805;
        public const int ERR_NET_DM_DISK_USED_BY_RP_PLY = 1806;
        public const int ERR_NET_DM_DISK_USED_BY_RP_DLD = 1807;
        public const int ERR_NET_DM_DISK_UMOUNT_PART_ERR = 1808;
        public const int ERR_NET_DM_DISK_FORMAT_PART_ERR = 1809;
        public const int ERR_NET_DM_DISK_CHG_CALLBACK_FULL = 1810;
        public const int ERR_NET_DM_DISK_EXPCPTION_FORBID_OPERATION = 1811;
        public const int ERR_NET_DM_DISK_EXTERNAL_DISK_LIMIT = 1812;
        public const int ERR_NET_DM_DISK_BAD_SECTOR_CHECK_NO_TASKID = 1813;
        public const int ERR_NET_DM_DISK_DISK_FS_TYPE_FAILD = 1814;
        public const int ERR_NET_DM_DISK_RAID_HOTBACKUP_DISK_SIZE_ERROR = 1815;
        public const int ERR_NET_DM_DISK_SET_QUTOA_SIZE_OVER_ALL_DISK_SIZE = 1816;
        public const int ERR_NET_DM_DISK_RAID_DELING = 1817;
        public const int ERR_NET_REC = 1900;
        public const int ERR_NET_REC_CFG_DATA_NOT_EXIST = 1901;
        public const int ERR_NET_REC_NO_IDLE_PLY_TASK = 1902;
        public const int ERR_NET_REC_MSIN_STOP_FAILED = 1903;
        public const int ERR_NET_REC_MSIN_RELEASE_FAILED = 1904;
        public const int ERR_NET_REC_REPEAT_TO_ADD_CHN = 1905;
        public const int ERR_NET_REC_START_PLY_FAILED = 1906;
        public const int ERR_NET_REC_BAKUP_TASK_FULL = 1907;
        public const int ERR_NET_REC_IMG_BAK_TASK_FULL = 1908;
        public const int ERR_NET_REC_CHN_NOT_START = 1909;
        public const int ERR_NET_REC_CMD_DEAL_THREAD_BUSY = 1910;
        public const int ERR_NET_REC_PART_BUSY = 1911;
        public const int ERR_NET_REC_COMPONENT_LIB_ERR = 1912;
        public const int ERR_NET_REC_DISK_STATUS_SLEEP = 1913;
        public const int ERR_NET_CFG = 2000;
        public const int ERR_NET_CFG_OPEN_DATABASE_FALID = 2001;
        public const int ERR_NET_CFG_CLOSE_DATABASE_FALID = 2002;
        public const int ERR_NET_CFG_CREATE_TABLE_FALID = 2003;
        public const int ERR_NET_CFG_GET_PARAM_FALID = 2004;
        public const int ERR_NET_CFG_SET_PARAM_FALID = 2005;
        public const int ERR_NET_CFG_NO_THIS_DATA = 2006;
        public const int ERR_NET_CFG_NO_TABLE = 2007;
        public const int ERR_NET_CFG_INPORT_CFG_DEV_ERR = 2008;
        public const int ERR_NET_CFG_INPORT_CFG_CRC_FAILED = 2009;
        public const int ERR_NET_PUI = 2100;
        public const int ERR_NET_PUI_CHNID_ADDED = 2101;
        public const int ERR_NET_PUI_DEV_REPEAT_ADD = 2102;
        public const int ERR_NET_PUI_DEV_ADD_FAILED = 2103;
        public const int ERR_NET_PUI_CHNID_ADDED_FULL = 2104;
        public const int ERR_NET_PUI_APPCLT_ERR = 2105;
        public const int ERR_NET_PUI_DEV_DEL_FAILED = 2106;
        public const int ERR_NET_PUI_OVER_MAX_USRNUM = 2107;
        public const int ERR_NET_PUI_OVER_MAX_GROUP_NUM = 2108;
        public const int ERR_NET_PUI_OVER_MAX_CHN_NUM = 2109;
        public const int ERR_NET_PUI_LEN_NOT_ENOUGH = 2110;
        public const int ERR_NET_PUI_OVER_MAX_ACPT_BANDWIDTH = 2111;
        public const int ERR_NET_PUI_PTZ_TASK_RUNING = 2112;
        public const int ERR_NET_PUI_VALID_DEV_UPGRADE_TASK = 2113;
        public const int ERR_NET_PUI_NO_DETECT_AREA = 2114;
        public const int ERR_NET_PUI_DEV_FORBIDDEN = 2115;
        public const int ERR_NET_PUI_AUTH_ID_ERR_FORBIDDEN = 2116;
        public const int ERR_NET_VTDUCTRL = 2200;
        public const int ERR_NET_VTDU_APPCLT_STREAM_PREPARE_FAILED = 2201;
        public const int ERR_NET_VTDU_APPCLT_STREAM_START_FAILED = 2202;
        public const int ERR_NET_VTDU_SND_IS_FULL = 2203;
        public const int ERR_NET_VTDU_SEN_RATE_OVER = 2204;
        public const int ERR_NET_VTDU_DEV_OFFLINE = 2205;
        public const int ERR_NET_VTDU_MSIN_NO_STREAM = 2206;
        public const int ERR_NET_VTDU_MSIN_CREATE_FAILED = 2207;
        public const int ERR_NET_VTDU_MSIN_SET_OPT_FAILED = 2208;
        public const int ERR_NET_VTDU_MSIN_SET_TRANSPARAM_FAILED = 2209;
        public const int ERR_NET_VTDU_MSIN_INPUT_DATA_FAILED = 2210;
        public const int ERR_NET_VTDU_MSIN_START_FAILED = 2211;
        public const int ERR_NET_VTDU_MSIN_STOP_FAILED = 2212;
        public const int ERR_NET_VTDU_MSIN_RELEASE_FAILED = 2213;
        public const int ERR_NET_VTDU_ADD_PIPELINE_FAILED = 2215;
        public const int ERR_NET_VTDU_REMOVE_PIPELINE_FAILED = 2216;
        public const int ERR_NET_VTDU_MSOUT_CREATE_FAILED = 2217;
        public const int ERR_NET_VTDU_MSOUT_SET_OPT_FAILED = 2218;
        public const int ERR_NET_VTDU_MSOUT_SET_TRANSPARAM_FAILED = 2219;
        public const int ERR_NET_VTDU_MSOUT_SET_DATA_CB_FAILED = 2220;
        public const int ERR_NET_VTDU_MSOUT_GET_DATA_POS_FAILED = 2221;
        public const int ERR_NET_VTDU_MSOUT_GET_DATA_FAILED = 2222;
        public const int ERR_NET_VTDU_MSOUT_RELEASE_DATA_FAILED = 2223;
        public const int ERR_NET_VTDU_MSOUT_STRAT_FAILED = 2224;
        public const int ERR_NET_VTDU_MSOUT_STOP_FAILED = 2225;
        public const int ERR_NET_VTDU_MSOUT_RELEASE_FAILED = 2226;
        public const int ERR_NET_VTDU_INPUT_VID_PARAM_INVALID = 2227;
        public const int ERR_NET_VTDU_INPUT_AUD_PARAM_INVALID = 2228;
        public const int ERR_NET_VTDU_IS_AUDCALLING = 2230;
        public const int ERR_NET_VTDU_OVER_MAX_SND_BANDWIDTH = 2231;
        /// <summary>
        /// The codes from here to the end of this block are named for steps of sending mail over
        /// SMTP.
        /// </summary>
        public const int ERR_NET_SMTP_ERR = 2301;
        public const int ERR_NET_SMTP_FILE_LEN_ERR = 2302;
        public const int ERR_NET_SMTP_PARAM_INVALID = 2303;
        public const int ERR_NET_SMTP_CONNECT_SERVER_ERR = 2304;
        public const int ERR_NET_SMTP_LOGIN_ERR = 2305;
        public const int ERR_NET_SMTP_SEND_ERR = 2306;
        public const int ERR_NET_SMTP_RECV_ERR = 2307;
        public const int ERR_NET_SMTP_CONNECT_TIME_OUT = 2308;
        public const int ERR_NET_SMTP_RESPONSE_ERR = 2309;
        public const int ERR_NET_SMTP_CONNECT_SSL_ERR = 2300;
        public const int ERR_NET_SMTP_STARTTLS_ERR = 2311;
        public const int ERR_NET_SMTP_ASSERT_ERR = 2312;
        public const int ERR_NET_SMTP_DOMAIN_ANALY_ERR = 2313;
        /// <summary>
        /// Codes 6000 to 6014 are named for initialization, handle, parameter, parse, memory and
        /// socket connect, send and receive failures.
        /// </summary>
        public const int ERR_NET_INIT_FAILED = 6000;
        public const int ERR_NET_INVALID_HANDLE = 6001;
        public const int ERR_NET_INVALID_PARAM = 6002;
        public const int ERR_NET_PARSE_FAILED = 6003;
        public const int ERR_NET_CREATE_HANDLE_FAILED = 6004;
        public const int ERR_NET_ALLOC_MEM_FAILED = 6005;
        public const int ERR_NET_SOCKET_OPT_FAILED = 6006;
        public const int ERR_NET_CONNECT_FAILED = 6007;
        public const int ERR_NET_CONNECT_CLOSED = 6008;
        public const int ERR_NET_SEND_FAILED = 6009;
        public const int ERR_NET_RECV_FAILED = 6010;
        public const int ERR_NET_SEND_TIMEOUT = 6011;
        public const int ERR_NET_RECV_TIMEOUT = 6012;
        public const int ERR_NET_SEND_OUT_MEM = 6013;
        public const int ERR_NET_RECV_OUT_MEM = 6014;

        /// <summary>
        /// Holds only the success value; the error codes stay as int constants. An int result
        /// compares with this member only after a cast, for example ret ==
        /// (int)NETSDK_RET_CODE.NETSDK_OK.
        /// </summary>
        public enum NETSDK_RET_CODE
        {
            NETSDK_OK = NET_OK,
        }

        /// <summary>
        /// Like most enums here, numbering starts at 1. A field of this type left at its default of
        /// 0, as in a freshly created struct, matches no member, so a switch over it needs a
        /// default branch.
        /// </summary>
        public enum EActiveState
        {
            ACTIVESTATE_ACTIVE = 1,
            ACTIVESTATE_NOTACTIVE = 2,
            ACTIVESTATE_ABNORMAL = 3,
            ACTIVESTATE_UNKNOWN = 4,
            ACTIVESTATE_UNSUPPORT = 5,
        }

        public enum EAiuAlgDetectType
        {
            AIUALGDETECTTYPE_MANUAL = 1,
            AIUALGDETECTTYPE_AUTO = 2,
        }

        public enum EAiuPicType
        {
            AIUPICTYPE_FACE = 1,
            AIUPICTYPE_CAR = 2,
        }

        public enum EAiuSnapType
        {
            AIUSNAPTYPE_MANUAL = 1,
        }

        public enum EAiuType
        {
            AIUTYPE_FACE = 1,
            AIUTYPE_CAR = 2,
        }

        /// <summary>
        /// The values are powers of two (1 through 256), so they combine with OR: AUDIOALARM |
        /// SENDMAIL is 3. The enum has no [Flags] attribute, so ToString on such a combined value
        /// prints the number, not the member names.
        /// </summary>
        public enum EAlarmBasicLink
        {
            ALARMBASICLINK_AUDIOALARM = 1,
            ALARMBASICLINK_SENDMAIL = 2,
            ALARMBASICLINK_UPCENTER = 4,
            ALARMBASICLINK_HDMI1 = 8,
            ALARMBASICLINK_HDMI2 = 16,
            ALARMBASICLINK_VGA1 = 32,
            ALARMBASICLINK_VGA2 = 64,
            ALARMBASICLINK_CLOUDSRV = 128,
            ALARMBASICLINK_OSD = 256,
        }

        /// <summary>
        /// Zero-based days: Monday is 0 and the holiday slot is 7. EDayType numbers the same days
        /// from 1, so converting between them adds or subtracts 1; for example, Friday is 4 here
        /// and 5 there.
        /// </summary>
        public enum EAlarmInDayType
        {
            ALARMINDAYTYPE_MONDAY = 0,
            ALARMINDAYTYPE_TUESDAY = 1,
            ALARMINDAYTYPE_WEDNESDAY = 2,
            ALARMINDAYTYPE_THURSDAY = 3,
            ALARMINDAYTYPE_FRIDAY = 4,
            ALARMINDAYTYPE_SATURDAY = 5,
            ALARMINDAYTYPE_SUNDAY = 6,
            ALARMINDAYTYPE_HOLIDAY = 7,
        }

        public enum EAlarmInType
        {
            ALARMINTYPE_OPEN = 1,
            ALARMINTYPE_CLOSE = 2,
        }

        public enum EAlarmLinkPtzType
        {
            ALARMLINKPTZTYPE_NONE = 0,
            ALARMLINKPTZTYPE_PRESET = 1,
            ALARMLINKPTZTYPE_CRUISE = 2,
        }

        /// <summary>
        /// Smart-analysis numbers run from 1010 to 1021 and system ones from 1030 to 1039. No
        /// members fall in 1022 to 1029, so a single test such as n &gt;= 1030 separates the two
        /// groups.
        /// </summary>
        public enum EAlarmNumType
        {
            ALARMNUM_SMART_WARNINGLINE = 1010,
            ALARMNUM_SMART_DETECT = 1011,
            ALARMNUM_SMART_DETECTIN = 1012,
            ALARMNUM_SMART_DETECTOUT = 1013,
            ALARMNUM_SMART_PROPERTYLOST = 1014,
            ALARMNUM_SMART_PROPERTYTAKE = 1015,
            ALARMNUM_SMART_PEOPLEGATHERING = 1016,
            ALARMNUM_SMART_FACEDETECTION = 1017,
            ALARMNUM_SMART_SHADE = 1018,
            ALARMNUM_SMART_OUTOFFOCUS = 1019,
            ALARMNUM_SMART_SCENECHANGE = 1020,
            ALARMNUM_SMART_AUDIOEXCEPTION = 1021,
            ALARMNUM_SYS_NETFAULT = 1030,
            ALARMNUM_SYS_IPCONFLIT = 1031,
            ALARMNUM_SYS_MACCONFLIT = 1032,
            ALARMNUM_SYS_MONITORDROPPED = 1033,
            ALARMNUM_SYS_NORECDISK = 1034,
            ALARMNUM_SYS_DISKFAULT = 1035,
            ALARMNUM_SYS_RECSPACEFULL = 1036,
            ALARMNUM_SYS_SNAPSPACEFULL = 1037,
            ALARMNUM_SYS_ILLEGAACCESS = 1038,
            ALARMNUM_SYS_HOTBACKUP = 1039,
        }

        public enum EAlarmType
        {
            ALARMTYPE_ALARMIN = 1,
            ALARMTYPE_MOVEDETECT = 2,
            ALARMTYPE_SMARTDETECT = 3,
            ALARMTYPE_VIDEOLOST = 4,
            ALARMTYPE_ACCESSPROTECT = 5,
            ALARMTYPE_SYSALARM = 6,
        }

        /// <summary>
        /// Codec values are powers of two, so several fit in one int: G711 | AACLC = 1 + 64 = 65.
        /// Testing one codec takes a mask, such as (set &amp;
        /// (int)EAudioEncType.AUDIOENCTYPE_AACLC) != 0.
        /// </summary>
        public enum EAudioEncType
        {
            AUDIOENCTYPE_G711 = 1,
            AUDIOENCTYPE_PCMA = 2,
            AUDIOENCTYPE_PCMU = 4,
            AUDIOENCTYPE_G7221C = 8,
            AUDIOENCTYPE_ADPCM = 16,
            AUDIOENCTYPE_G722 = 32,
            AUDIOENCTYPE_AACLC = 64,
            AUDIOENCTYPE_G726 = 128,
            AUDIOENCTYPE_OPUS = 256,
            AUDIOENCTYPE_G728 = 512,
        }

        public enum EAudioInType
        {
            AUDIOINTYPE_LINEIN = 1,
            AUDIOINTYPE_MICIN = 2,
        }

        public enum EAudioListen
        {
            AUDIOLISTEN_NONE = 0,
            AUDIOLISTEN_CHN1 = 1,
            AUDIOLISTEN_CHN2 = 2,
            AUDIOLISTEN_ALL = 3,
        }

        /// <summary>
        /// The values are bits, not hertz: AUDIOSAMPLERATETYPE_48K is 16. Turning one into a
        /// numeric rate needs a lookup keyed on the member.
        /// </summary>
        public enum EAudioSampleRateType
        {
            AUDIOSAMPLERATETYPE_8K = 1,
            AUDIOSAMPLERATETYPE_16K = 2,
            AUDIOSAMPLERATETYPE_32K = 4,
            AUDIOSAMPLERATETYPE_44K = 8,
            AUDIOSAMPLERATETYPE_48K = 16,
            AUDIOSAMPLERATETYPE_64K = 32,
        }

        /// <summary>
        /// The values are bit positions, not minutes: AUTOLOGOUTTIME_10MIN is 16, so arithmetic on
        /// the value gives no time span.
        /// </summary>
        public enum EAutoLogoutTime
        {
            AUTOLOGOUTTIME_NEVER = 1,
            AUTOLOGOUTTIME_1MIN = 2,
            AUTOLOGOUTTIME_2MIN = 4,
            AUTOLOGOUTTIME_5MIN = 8,
            AUTOLOGOUTTIME_10MIN = 16,
            AUTOLOGOUTTIME_20MIN = 32,
            AUTOLOGOUTTIME_30MIN = 64,
        }

        public enum EAutoServiceType
        {
            AUTOSERVICETYPE_NONE = 0,
            AUTOSERVICETYPE_PERDAY = 1,
            AUTOSERVICETYPE_PERWEEK = 2,
            AUTOSERVICETYPE_PERMONTH = 3,
        }

        public enum EBackupState
        {
            BACKUPSTATE_IDLE = 1,
            BACKUPSTATE_RUN = 2,
            BACKUPSTATE_FAIL = 3,
            BACKUPSTATE_DONE = 4,
            BACKUPSTATE_UNKNOWN = 5,
        }

        public enum EBadSectorCheckCtrlType
        {
            BADSECTORCHECKCTRLTYPE_PAUSE = 1,
            BADSECTORCHECKCTRLTYPE_CONTINUE = 2,
        }

        public enum EBadSectorCheckState
        {
            BADSECTORCHECKSTATE_NOTRU = 1,
            BADSECTORCHECKSTATE_RUNNING = 2,
            BADSECTORCHECKSTATE_PAUSE = 3,
            BADSECTORCHECKSTATE_ERROR = 4,
            BADSECTORCHECKSTATE_FINISHE = 5,
        }

        public enum EBadSectorCheckType
        {
            BADSECTORCHECKTYPE_KEYAREA = 1,
            BADSECTORCHECKTYPE_ALLAREA = 2,
        }

        /// <summary>
        /// Bit rates as bits: BITRATETYPE_1M is 4 and BITRATETYPE_4M is 16. The order of the values
        /// follows the rate, but the values themselves are not rates.
        /// </summary>
        public enum EBitRateType
        {
            BITRATETYPE_256K = 1,
            BITRATETYPE_512K = 2,
            BITRATETYPE_1M = 4,
            BITRATETYPE_2M = 8,
            BITRATETYPE_4M = 16,
        }

        public enum ECallMode
        {
            CAllMODE_LOCALCALL = 1,
            CAllMODE_LOCALBROADCAST = 2,
            CAllMODE_REMOTECALL = 3,
            CAllMODE_REMOTEBROADCAST = 4,
        }

        public enum ECallType
        {
            CALLTYPE_CHN = 2,
        }

        /// <summary>
        /// Mask values for channel data. CHNMASK_ALL is 255, all eight low bits, so it covers
        /// CHNALIAS (1) and CHNSTATE (2) plus six bits with no member. TNetGetNvrChnList.dwChnMask
        /// is a uint, so the value needs a cast such as (uint)EChnMask.CHNMASK_ALL.
        /// </summary>
        public enum EChnMask
        {
            CHNMASK_CHNALIAS = 1,
            CHNMASK_CHNSTATE = 2,
            CHNMASK_ALL = 255,
        }

        /// <summary>
        /// Permission bits from 1 to 32. All six together make 63.
        /// </summary>
        public enum EChnPermType
        {
            CHNPERMTYPE_VIEW = 1,
            CHNPERMTYPE_LT = 2,
            CHNPERMTYPE_PB = 4,
            CHNPERMTYPE_BD = 8,
            CHNPERMTYPE_IS = 16,
            CHNPERMTYPE_PTZ = 32,
        }

        public enum EChnRecState
        {
            CHNRECSTATE_RECORDING = 1,
            CHNRECSTATE_RECORDSTOP = 2,
            CHNRECSTATE_RECORDCLOSE = 3,
        }

        public enum ECloudStatus
        {
            CLOUDSTATUS_NOTCON = 1,
            CLOUDSTATUS_CONNING = 2,
            CLOUDSTATUS_CONSUC = 3,
            CLOUDSTATUS_CONFAILED = 4,
        }

        public enum ECompositeChnType
        {
            COMPOSITECHNTYPE_COMPOSITE = 1,
            COMPOSITECHNTYPE_COMPOSITE_EXTENC = 2,
            COMPOSITECHNTYPE_FROMREMOTE = 3,
            COMPOSITECHNTYPE_TOREMOTE = 4,
            COMPOSITECHNTYPE_IP = 5,
        }

        /// <summary>
        /// The one-based counterpart of EAlarmInDayType and ERecDayType: Monday is 1 and the
        /// holiday slot is 8.
        /// </summary>
        public enum EDayType
        {
            DAYTYPE_MONDAY = 1,
            DAYTYPE_TUESDAY = 2,
            DAYTYPE_WEDNESDAY = 3,
            DAYTYPE_THURSDAY = 4,
            DAYTYPE_FRIDAY = 5,
            DAYTYPE_SATURDAY = 6,
            DAYTYPE_SUNDAY = 7,
            DAYTYPE_HOLIDAY = 8,
        }

        public enum EDecMode
        {
            DECMODE_REALTIME = 0,
            DECMODE_BALANCE = 1,
            DECMODE_SMOOTH = 2,
        }

        public enum EDecState
        {
            DECSTATE_NORMAL = 0,
            DECSTATE_DECCAPOVER = 1,
            DECSTATE_ZOOMCAPOVER = 2,
            DECSTATE_STREAMPREFAILED = 3,
        }

        public enum EDevActiveErrReason
        {
            DEVACTIVEERRREASON_UNKNOWN = 0,
            DEVACTIVEERRREASON_AUTHFAIL = 1,
            DEVACTIVEERRREASON_FORBIDDEN = 2,
            DEVACTIVEERRREASON_TIMEOUT = 3,
            DEVACTIVEERRREASON_ACTIVEAGAIN = 4,
            DEVACTIVEERRREASON_NOSUPPORTVER = 5,
            DEVACTIVEERRREASON_INVALIDARG = 6,
            DEVACTIVEERRREASON_PWDWEAK = 7,
        }

        public enum EDevActiveState
        {
            DEVACTIVESTATE_NONE = 0,
            DEVACTIVESTATE_DOING = 1,
            DEVACTIVESTATE_SUCCESS = 2,
            DEVACTIVESTATE_FAIL = 3,
        }

        public enum EDevErrNo
        {
            DEVERRNO_UNKNOWN = 0,
            DEVERRNO_LINKING = 1,
            DEVERRNO_CONNECTFAILED = 2,
            DEVERRNO_AUTHFAILED = 3,
            DEVERRNO_PARAMERR = 4,
            DEVERRNO_CHNABNORMAL = 5,
            DEVERRNO_NOSTREAM = 6,
            DEVERRNO_NOREGISTER = 7,
            DEVERRNO_FORBIDDEN = 8,
            DEVERRNO_DISCONNECT = 9,
            DEVERRNO_HEARTBEAT = 10,
        }

        /// <summary>
        /// Device kinds numbered independently of EDeviceType below. An IPC is 1 here but 3 there,
        /// and an NVR is 4 here but 1 there, so casting a value from one enum to the other changes
        /// its meaning.
        /// </summary>
        public enum EDevType
        {
            DEVTYPE_NULL = 0,
            DEVTYPE_IPC = 1,
            DEVTYPE_DVS = 2,
            DEVTYPE_DVR = 3,
            DEVTYPE_NVR = 4,
            DEVTYPE_FISHEYE = 5,
            DEVTYPE_UNICASTOV = 6,
        }

        public enum EDevUpgradeErrReason
        {
            DEVUPGRADEERRREASON_AUTHFAIL = 0,
            DEVUPGRADEERRREASON_PREPAREERR = 1,
            DEVUPGRADEERRREASON_UPLOADERR = 2,
            DEVUPGRADEERRREASON_TIMEOUT = 3,
            DEVUPGRADEERRREASON_CHECKERR = 4,
        }

        public enum EDevUpgradeState
        {
            DEVUPGRADESTATE_PREPARING = 0,
            DEVUPGRADESTATE_SENDING = 1,
            DEVUPGRADESTATE_CHECKING = 2,
            DEVUPGRADESTATE_DONE = 3,
            DEVUPGRADESTATE_ERROR = 4,
            DEVUPGRADESTATE_NOTSUPPORT = 5,
            DEVUPGRADESTATE_DEVNOTEXIST = 6,
        }

        /// <summary>
        /// Types the private eDevType field of TNetNvrCap. See EDevType for how the two numberings
        /// differ.
        /// </summary>
        public enum EDeviceType
        {

            DEVICETYPE_NVR = 1,
            DEVICETYPE_MULTISRC = 2,
            DEVICETYPE_IPC = 3,
            DEVICETYPE_PTZ = 4,
            DEVICETYPE_DECODER = 5,
        }

        public enum EDeviceVer
        {
            DEVICEVER_IPCV7 = 1,
            DEVICEVER_EDGEOS = 2,
            DEVICEVER_EDGEOSX = 3,
        }

        /// <summary>
        /// DISMODE_COUNT is 5, the number of members before it, so it serves as a bound for the
        /// zero-based mode values 0 to 4.
        /// </summary>
        public enum EDisMode
        {
            DISMODE_STANDARD = 0,
            DISMODE_BRIGHT = 1,
            DISMODE_SOFT = 2,
            DISMODE_FRESH = 3,
            DISMODE_CUSTOM = 4,
            DISMODE_COUNT = 5,
        }

        public enum EDiskAttribute
        {
            DISKATTRIBUTE_READWRITE = 0,
            DISKATTRIBUTE_READONLY = 1,
            DISKATTRIBUTE_UNKNOWN = 2,
        }

        /// <summary>
        /// State values are powers of two even though one disk is in one state at a time, so
        /// compare them with == or with a mask, never with &lt; or &gt;.
        /// </summary>
        public enum EDiskInitState
        {
            DISKINITSTATE_IDLE = 1,
            DISKINITSTATE_RUNNING = 2,
            DISKINITSTATE_DONE = 4,
            DISKINITSTATE_FAILED = 8,
        }

        public enum EDiskSmartTestState
        {
            DISKSMARTTESTSTATE_HEALTH = 0,
            DISKSMARTTESTSTATE_BAD = 1,
            DISKSMARTTESTSTATE_NOTSUPPORT = 2,
            DISKSMARTTESTSTATE_PARAERROR = 3,
        }

        public enum EDiskState
        {
            DISKSTATE_NORMAL = 0,
            DISKSTATE_DORMANCY = 1,
            DISKSTATE_ABNORMAL = 2,
            DISKSTATE_UNINIT = 3,
            DISKSTATE_OFFLINE = 4,
            DISKSTATE_PREPARING = 5,
        }

        /// <summary>
        /// Disk kind bits up to 128, combinable into one mask: INTERNAL | USB = 1 + 4 = 5.
        /// </summary>
        public enum EDiskType
        {
            DISKTYPE_INTERNAL = 1,
            DISKTYPE_ESATA = 2,
            DISKTYPE_USB = 4,
            DISKTYPE_IPSAN = 8,
            DISKTYPE_NAS = 16,
            DISKTYPE_RAID = 32,
            DISKTYPE_LOCAL_SD = 64,
            DISKTYPE_INTERNAL_SD = 128,
        }

        public enum EDisplayFreshRate
        {
            DISPLAYFRESHRATE_30HZ = 1,
            DISPLAYFRESHRATE_50HZ = 2,
            DISPLAYFRESHRATE_60HZ = 4,
        }

        /// <summary>
        /// Each resolution is one bit, so a set of them fits in one int: 1920X1080 | 3840X2160 =
        /// 512 + 1024 = 1536. The value carries no pixel count; width and height exist only in the
        /// member name.
        /// </summary>
        public enum EDisplayResolution
        {
            DISPLAYRESOLUTION_1024X768 = 1,
            DISPLAYRESOLUTION_1280X720 = 2,
            DISPLAYRESOLUTION_1280X800 = 4,
            DISPLAYRESOLUTION_1280X960 = 8,
            DISPLAYRESOLUTION_1280X1024 = 16,
            DISPLAYRESOLUTION_1366X768 = 32,
            DISPLAYRESOLUTION_1440X900 = 64,
            DISPLAYRESOLUTION_1600X1200 = 128,
            DISPLAYRESOLUTION_1680X1050 = 256,
            DISPLAYRESOLUTION_1920X1080 = 512,
            DISPLAYRESOLUTION_3840X2160 = 1024,
        }

        /// <summary>
        /// Frame rates as bits: 25FPS is 128 and 30FPS is 256. Comparing values orders the rates,
        /// but the value is not frames per second.
        /// </summary>
        public enum EFrameRateType
        {
            FRAMERATETYPE_1FPS = 1,
            FRAMERATETYPE_5FPS = 2,
            FRAMERATETYPE_6FPS = 4,
            FRAMERATETYPE_8FPS = 8,
            FRAMERATETYPE_10FPS = 16,
            FRAMERATETYPE_15FPS = 32,
            FRAMERATETYPE_20FPS = 64,
            FRAMERATETYPE_25FPS = 128,
            FRAMERATETYPE_30FPS = 256,
        }

        /// <summary>
        /// Not a bit set. For 1 through 64, the value equals the number in the member name, and the
        /// two named layouts sit just past that at 65 and 66, so values must not be combined with
        /// OR.
        /// </summary>
        public enum EFrameStyle
        {
            FRAMESTYLE_1 = 1,
            FRAMESTYLE_2 = 2,
            FRAMESTYLE_3 = 3,
            FRAMESTYLE_4 = 4,
            FRAMESTYLE_5 = 5,
            FRAMESTYLE_6 = 6,
            FRAMESTYLE_8 = 8,
            FRAMESTYLE_9 = 9,
            FRAMESTYLE_16 = 16,
            FRAMESTYLE_25 = 25,
            FRAMESTYLE_36 = 36,
            FRAMESTYLE_49 = 49,
            FRAMESTYLE_64 = 64,
            FRAMESTYLE_3_HORIZONTAL = 65,
            FRAMESTYLE_1_PIP = 66,
        }

        public enum EGB28181RegPlatStatus
        {
            GB28181REGPLATSTATUS_SUCCESS = 1,
            GB28181REGPLATSTATUS_FAILED = 2,
        }

        /// <summary>
        /// Language bits from 1 to 256. TNetLoginInfo.eGuiLangType holds a value of this enum.
        /// </summary>
        public enum EGuiLangType
        {
            GUILANGTYPE_CN = 1,
            GUILANGTYPE_CHT = 2,
            GUILANGTYPE_EN = 4,
            GUILANGTYPE_ES = 8,
            GUILANGTYPE_TR = 16,
            GUILANGTYPE_RU = 32,
            GUILANGTYPE_AR = 64,
            GUILANGTYPE_CS = 128,
            GUILANGTYPE_KR = 256,
        }

        /// <summary>
        /// Selection modes as bits 1, 2 and 4. A holiday entry picks days, weekdays or months
        /// through this value.
        /// </summary>
        public enum EHolidaySelMode
        {
            HOLIDAYSELMODE_DAY = 1,
            HOLIDAYSELMODE_WEEK = 2,
            HOLIDAYSELMODE_MON = 4,
        }

        /// <summary>
        /// Quality levels as bits from LOWEST (1) to BEST (32). Higher quality has the larger
        /// value, so ordering by value works, but the values are not consecutive.
        /// </summary>
        public enum EImgQualityType
        {
            IMGQUALITYTYPE_LOWEST = 1,
            IMGQUALITYTYPE_LOWER = 2,
            IMGQUALITYTYPE_LOW = 4,
            IMGQUALITYTYPE_MID = 8,
            IMGQUALITYTYPE_BETTER = 16,
            IMGQUALITYTYPE_BEST = 32,
        }

        public enum EInterType
        {
            INTERTYPE_NONE = 0,
            INTERTYPE_GetChnVideoEncAsync = 1,
            INTERTYPE_GetChnAudioEncAsync = 2,
            INTERTYPE_CtrlLibExportGetFileAsync = 3,
            INTERTYPE_CarPlateExportGetFileAsync = 4,
        }

        /// <summary>
        /// Declared as uint because USEROPERATE is 2147483648 (0x80000000), one past int.MaxValue.
        /// Each main type takes one bit in the top byte: ALL 0x10000000, ALARM 0x20000000,
        /// SYSEXEPTION 0x40000000, USEROPERATE 0x80000000 and SYSINFO 0x01000000.
        /// </summary>
        public enum ELogMainType : uint
        {
            LOGMAINTYPE_ALL = 268435456U,
            LOGMAINTYPE_ALARM = 536870912U,
            LOGMAINTYPE_SYSEXEPTION = 1073741824U,
            LOGMAINTYPE_USEROPERATE = 2147483648U,
            LOGMAINTYPE_SYSINFO = 16777216U,
        }

        public enum ELogSrcType
        {
            LOGSRCTYPE_ALL = 1,
            LOGSRCTYPE_NVR = 2,
            LOGSRCTYPE_CHN = 4,
            LOGSRCTYPE_USER = 8,
        }

        /// <summary>
        /// Each subtype is a main type from ELogMainType ORed with one lower bit, and each _ALL
        /// member uses bit 0x1: ALARM_ALARMIN = 0x20000000 | 0x2 = 536870914, and ALARM_ALL =
        /// 0x20000001. All added bits stay below 0x01000000, so masking with 0xFF000000 recovers
        /// the main type. For example, 545259520 &amp; 0xFF000000 = 0x20000000, which is ALARM.
        /// </summary>
        public enum ELogSubType : uint
        {
            LOGSUBTYPE_ALL_ALL = 268435457U,
            LOGSUBTYPE_ALARM_ALL = 536870913U,
            LOGSUBTYPE_ALARM_ALARMIN = 536870914U,
            LOGSUBTYPE_ALARM_MOVING = 536870916U,
            LOGSUBTYPE_ALARM_VIDEOLOST = 536870920U,
            LOGSUBTYPE_ALARM_WARNINGLINE = 536870928U,
            LOGSUBTYPE_ALARM_DETECT = 536870944U,
            LOGSUBTYPE_ALARM_DETECTIN = 536870976U,
            LOGSUBTYPE_ALARM_DETECTOUT = 536871040U,
            LOGSUBTYPE_ALARM_PROPERTYLOST = 536871168U,
            LOGSUBTYPE_ALARM_PROPERTYTAKE = 536871424U,
            LOGSUBTYPE_ALARM_PEOPLEGATHERING = 536871936U,
            LOGSUBTYPE_ALARM_FACEDETECTION = 536872960U,
            LOGSUBTYPE_ALARM_SHADE = 536875008U,
            LOGSUBTYPE_ALARM_OUTOFFOCUS = 536879104U,
            LOGSUBTYPE_ALARM_SCENECHANGE = 536887296U,
            LOGSUBTYPE_ALARM_AUDIOEXCEPTION = 536903680U,
            LOGSUBTYPE_ALARM_GPSOVERSPEED = 536936448U,
            LOGSUBTYPE_ALARM_ACCESS_PROTECT = 537001984U,
            LOGSUBTYPE_ALARM_PTZTRACK = 537133056U,
            LOGSUBTYPE_ALARM_HUMANDETECT = 537395200U,
            LOGSUBTYPE_ALARM_NVRALARM = 537919488U,
            LOGSUBTYPE_ALARM_NVRALARMIN = 538968064U,
            LOGSUBTYPE_ALARM_DEVALARM = 541065216U,
            LOGSUBTYPE_ALARM_DEVALARMIN = 545259520U,
            LOGSUBTYPE_SYSEXEPTION_ALL = 1073741825U,
            LOGSUBTYPE_SYSEXEPTION_NETFAULT = 1073741826U,
            LOGSUBTYPE_SYSEXEPTION_IPCONFLIT = 1073741828U,
            LOGSUBTYPE_SYSEXEPTION_MACCONFLIT = 1073741832U,
            LOGSUBTYPE_SYSEXEPTION_MONITORDROPPED = 1073741840U,
            LOGSUBTYPE_SYSEXEPTION_NORECDISK = 1073741856U,
            LOGSUBTYPE_SYSEXEPTION_DISKFAULT = 1073741888U,
            LOGSUBTYPE_SYSEXEPTION_RECSPACEFULL = 1073741952U,
            LOGSUBTYPE_SYSEXEPTION_SNAPSPACEFULL = 1073742080U,
            LOGSUBTYPE_SYSEXEPTION_ILLEGAACCESS = 1073742336U,
            LOGSUBTYPE_SYSEXEPTION_HOTBACKUP = 1073742848U,
            LOGSUBTYPE_SYSEXEPTION_MEDIASTREAMLOSTALL = 1073745920U,
            LOGSUBTYPE_SYSEXEPTION_EXCEPTIONREBOOTALL = 1073750016U,
            LOGSUBTYPE_SYSEXEPTION_RECALL = 1073758208U,
            LOGSUBTYPE_SYSEXEPTION_NO_REC_RECORD_ALL = 1073774592U,
            LOGSUBTYPE_SYSEXEPTION_RAIDFAILED_ALL = 1073807360U,
            LOGSUBTYPE_SYSEXEPTION_RAIDDEGRADED_ALL = 1073872896U,
            LOGSUBTYPE_SYSEXEPTION_KSHIELDSIGNEXCEPTIONALL = 1074003968U,
            LOGSUBTYPE_USEROPRATE_ALL = 2147483649U,
            LOGSUBTYPE_USEROPRATE_BOOTDEV = 2147483650U,
            LOGSUBTYPE_USEROPRATE_LOGIN = 2147483652U,
            LOGSUBTYPE_USEROPRATE_BROWSE = 2147483656U,
            LOGSUBTYPE_USEROPRATE_PTZ = 2147483664U,
            LOGSUBTYPE_USEROPRATE_RECIMAGEOPERATE = 2147483680U,
            LOGSUBTYPE_USEROPRATE_RECIMAGEREPLAY = 2147483712U,
            LOGSUBTYPE_USEROPRATE_LABEL = 2147483776U,
            LOGSUBTYPE_USEROPRATE_BACKUPORDL = 2147483904U,
            LOGSUBTYPE_USEROPRATE_CHN = 2147484160U,
            LOGSUBTYPE_USEROPRATE_CFGOPERATE = 2147484672U,
            LOGSUBTYPE_USEROPRATE_PARAMCONFIG = 2147485696U,
            LOGSUBTYPE_USEROPRATE_STORAGE = 2147487744U,
            LOGSUBTYPE_USEROPRATE_UPDATE = 2147491840U,
            LOGSUBTYPE_USEROPRATE_RECOVERY = 2147500032U,
            LOGSUBTYPE_USEROPRATE_GUIOUTPUTCUT = 2147516416U,
            LOGSUBTYPE_USEROPRATE_VOICECALLORBROADCAST = 2147549184U,
            LOGSUBTYPE_USEROPRATE_EXTSTORAGE = 2147614720U,
            LOGSUBTYPE_USEROPRATE_AIANLS = 2147745792U,
            LOGSUBTYPE_USEROPRATE_CTRLLIB = 2148007936U,
            LOGSUBTYPE_USEROPRATE_OTHER = 2148532224U,
            LOGSUBTYPE_USEROPRATE_EXTDEV = 2149580800U,
            LOGSUBTYPE_SYSINFO_ALL = 16777217U,
            LOGSUBTYPE_SYSINFO_LINE_CONNECT = 16777218U,
            LOGSUBTYPE_SYSINFO_USB_INFO = 16777220U,
            LOGSUBTYPE_SYSINFO_SATA_DISK = 16777224U,
            LOGSUBTYPE_SYSINFO_SDCARD_INFO = 16777232U,
            LOGSUBTYPE_SYSINFO_SIMCARD_INFO = 16777248U,
            LOGSUBTYPE_SYSINFO_SRV_CENTER_REGIST = 16777280U,
            LOGSUBTYPE_SYSINFO_IPC_ONLINE = 16777344U,
            LOGSUBTYPE_SYSINFO_REC_INFO = 16777472U,
            LOGSUBTYPE_SYSINFO_RAIDRECOVERY_INFO = 16777728U,
            LOGSUBTYPE_SYSINFO_CHECK_TIME = 16778240U,
            LOGSUBTYPE_SYSINFO_DISK_INFO = 16779264U,
        }

        /// <summary>
        /// Speeds as bits: NETCARDSPEED_100M is 4, so the value gives no megabit figure.
        /// </summary>
        public enum ENetCardSpeed
        {
            NETCARDSPEED_AUTO = 1,
            NETCARDSPEED_10M = 2,
            NETCARDSPEED_100M = 4,
            NETCARDSPEED_1000M = 8,
        }

        public enum ENetDiskType
        {
            NETDISKTYPE_IPSAN = 1,
            NETDISKTYPE_NAS = 2,
        }

        public enum ENetLinkSate
        {
            NETLINK_CONNECT = 1,
            NETLINK_UNCONNECT = 2,
            NETLINK_UNKNOW = 3,
        }

        public enum ENetMode
        {
            NETMODE_MULTIADDR = 1,
            NETMODE_FAULTTOL = 2,
            NETMODE_LOADBAL = 4,
        }

        public enum ENetPackFilter
        {
            NETPACK_NOFILTER = 0,
            NETPACK_TCPFILTER = 1,
            NETPACK_UDPFILTER = 2,
        }

        public enum ENetType
        {
            NETTYPE_UNKNOWN = 0,
            NETTYPE_2G = 1,
            NETTYPE_3G = 2,
            NETTYPE_4G = 3,
            NETTYPE_5G = 4,
        }

        /// <summary>
        /// Bit values from 1 to 8192 that combine into one mask. To test one against a uint mask
        /// such as TNetNvrState.dwNvrStateMask, cast the member: (mask &amp;
        /// (uint)ENvrState.NVRSTATE_CHNLIST) != 0.
        /// </summary>
        public enum ENvrState
        {
            NVRSTATE_DISCONNECTED = 1,
            NVRSTATE_CHNLIST = 2,
            NVRSTATE_CHNALIAS = 4,
            NVRSTATE_CHNSTATE = 8,
            NVRSTATE_CHNGROUP = 16,
            NVRSTATE_RESOLUTION = 32,
            NVRSTATE_DISKHOTSWAP = 64,
            NVRSTATE_REALLOG = 128,
            NVRSTATE_REALSTATE = 256,
            NVRSTATE_SYSSTATE = 512,
            NVRSTATE_NETSTATE = 1024,
            NVRSTATE_AIUSTATE = 2048,
            NVRSTATE_ALARMSTATE = 4096,
            NVRSTATE_AUDCALLSTATE = 8192,
        }

        public enum EOnvifAuthType
        {
            ONVIFAUTHTYPE_NONE = 1,
            ONVIFAUTHTYPE_DIGEST = 2,
        }

        /// <summary>
        /// Content kinds as bits from 1 to 256, so several can be ORed into one int.
        /// </summary>
        public enum EOsdContentType
        {
            OSDCONTENTTYPE_TXT = 1,
            OSDCONTENTTYPE_PIC = 2,
            OSDCONTENTTYPE_DEV = 4,
            OSDCONTENTTYPE_ZM = 8,
            OSDCONTENTTYPE_BAT = 16,
            OSDCONTENTTYPE_GPS = 32,
            OSDCONTENTTYPE_STATIC = 64,
            OSDCONTENTTYPE_EDIT = 128,
            OSDCONTENTTYPE_DYNAMIC = 256,
        }

        public enum EOsdLanguageType
        {
            OSDLANGUAGETYPE_CHS = 1,
            OSDLANGUAGETYPE_CHT = 2,
            OSDLANGUAGETYPE_EN = 4,
            OSDLANGUAGETYPE_KOR = 8,
        }

        public enum EOsdPicType
        {
            OSDPICTYPE_BMP = 1,
            OSDPICTYPE_JPG = 2,
        }

        /// <summary>
        /// Eighteen resolutions, each one bit from 1 up to 131072 (2^17). A set of them still fits
        /// in a 32-bit int, with room for fourteen more bits.
        /// </summary>
        public enum EOsdResolutionType
        {
            OSDRESOLUTIONTYPE_1080 = 1,
            OSDRESOLUTIONTYPE_720 = 2,
            OSDRESOLUTIONTYPE_D1 = 4,
            OSDRESOLUTIONTYPE_CIF = 8,
            OSDRESOLUTIONTYPE_2048X1520 = 16,
            OSDRESOLUTIONTYPE_2560X1440 = 32,
            OSDRESOLUTIONTYPE_2592X1520 = 64,
            OSDRESOLUTIONTYPE_3072X1728 = 128,
            OSDRESOLUTIONTYPE_2816X2112 = 256,
            OSDRESOLUTIONTYPE_3840X2160 = 512,
            OSDRESOLUTIONTYPE_4096X2160 = 1024,
            OSDRESOLUTIONTYPE_3840X1800 = 2048,
            OSDRESOLUTIONTYPE_4096X1800 = 4096,
            OSDRESOLUTIONTYPE_704X200 = 8192,
            OSDRESOLUTIONTYPE_2048X600 = 16384,
            OSDRESOLUTIONTYPE_4096X1200 = 32768,
            OSDRESOLUTIONTYPE_5640X1800 = 65536,
            OSDRESOLUTIONTYPE_5640X1920 = 131072,
        }

        /// <summary>
        /// Sixteen colours, each one bit from 1 to 32768. The value carries no RGB data; the colour
        /// exists only in the member name.
        /// </summary>
        public enum EOsdTextColor
        {
            OSDTEXTCOLOR_BLACK = 1,
            OSDTEXTCOLOR_WHITE = 2,
            OSDTEXTCOLOR_RED = 4,
            OSDTEXTCOLOR_GREEN = 8,
            OSDTEXTCOLOR_BLUE = 16,
            OSDTEXTCOLOR_AQUA = 32,
            OSDTEXTCOLOR_FUCHSIA = 64,
            OSDTEXTCOLOR_GRAY = 128,
            OSDTEXTCOLOR_LIME = 256,
            OSDTEXTCOLOR_MAROON = 512,
            OSDTEXTCOLOR_NAVY = 1024,
            OSDTEXTCOLOR_OLIVE = 2048,
            OSDTEXTCOLOR_PURPLE = 4096,
            OSDTEXTCOLOR_SILVER = 8192,
            OSDTEXTCOLOR_TEAL = 16384,
            OSDTEXTCOLOR_YELLOW = 32768,
        }

        public enum EOsdType
        {
            OSDTYPE_UNKNOWN = 0,
            OSDTYPE_USER = 1,
            OSDTYPE_LABEL = 2,
            OSDTYPE_TIME = 4,
            OSDTYPE_ALARM = 8,
            OSDTYPE_PTZ = 16,
            OSDTYPE_3G = 32,
            OSDTYPE_RECORD = 64,
            OSDTYPE_GPS = 128,
            OSDTYPE_SERIESID = 256,
            OSDTYPE_PTPOINT = 512,
            OSDTYPE_SPEED = 1024,
            OSDTYPE_TF = 1024,
        }

        public enum EOutputType
        {
            OUTPUTTYPE_HDMI = 1,
            OUTPUTTYPE_HDMI2 = 2,
            OUTPUTTYPE_VGA = 4,
            OUTPUTTYPE_CVBS = 16,
            OUTPUTTYPE_BT1120 = 32,
            OUTPUTTYPE_LINEOUT = 64,
        }

        public enum EPORTTYPE
        {
            PORTTYPE_HTTP = 0,
            PORTTYPE_RTSP = 1,
            PORTTYPE_HTTPS = 2,
            PORTTYPE_WEBSOCKET = 3,
        }

        /// <summary>
        /// Sequential command numbers from 1 to 39, one per request and not bits.
        /// TNetPtzCtrl.ePtzCmd carries one of them to NET_SendPtzCmd or NET_SetPtzCoorDinateEvt.
        /// </summary>
        public enum EPTZCMD
        {
            PTZCMD_MOVEUP = 1,
            PTZCMD_MOVEDOWN = 2,
            PTZCMD_MOVELEFT = 3,
            PTZCMD_MOVERIGHT = 4,
            PTZCMD_MOVELEFTUP = 5,
            PTZCMD_MOVELEFTDOWN = 6,
            PTZCMD_MOVERIGHTUP = 7,
            PTZCMD_MOVERIGHTDOWN = 8,
            PTZCMD_MOVESTOP = 9,
            PTZCMD_RESET = 10,
            PTZCMD_FOCUSFAR = 11,
            PTZCMD_FOCUSNEAR = 12,
            PTZCMD_FOCUSAUTO = 13,
            PTZCMD_FOCUSSTOP = 14,
            PTZCMD_IRISPLUS = 15,
            PTZCMD_IRISMINUS = 16,
            PTZCMD_IRISAUTO = 17,
            PTZCMD_IRISSTOP = 18,
            PTZCMD_ZOOMTELE = 19,
            PTZCMD_ZOOMWIDE = 20,
            PTZCMD_ZOOMSTOP = 21,
            PTZCMD_LIGHTOPEN = 22,
            PTZCMD_LIGHTCLOSE = 23,
            PTZCMD_WIPEROPEN = 24,
            PTZCMD_WIPERCLOSE = 25,
            PTZCMD_PRESET_CALL = 26,
            PTZCMD_PRESET_SAVE = 27,
            PTZCMD_PRESET_DEL = 28,
            PTZCMD_PATHCRUISE_CALL = 29,
            PTZCMD_PATHCRUISE_STOP = 30,
            PTZCMD_ZOOM_PART = 31,
            PTZCMD_ZOOM_WHOLE = 32,
            PTZCMD_GOTO_POINT = 33,
            PTZCMD_HORIZONSCAN_START = 34,
            PTZCMD_HORIZONSCAN_STOP = 35,
            PTZCMD_PANPOSION_SET = 36,
            PTZCMD_TILTPOSION_SET = 37,
            PTZCMD_ZOOMRATIO_SET = 38,
            PTZCMD_PANWITHTILTPOSION_SET = 39,
        }

        public enum EPicSizeType
        {
            PICSIZETYPE_ORIGINAL = 1,
            PICSIZETYPE_SMALL = 2,
        }

        public enum EPicType
        {
            PICTYPE_BMP = 1,
            PICTYPE_JPEG = 2,
            PICTYPE_PNG = 3,
            PICTYPE_YUV420 = 4,
            PICTYPE_GIF = 5,
        }

        public enum EPicUploadPubSecStatus
        {
            PICUPLOADSTATUS_NOUPLOAD = 1,
            PICUPLOADSTATUS_UPLOADING = 2,
            PICUPLOADSTATUS_UPLOADED = 3,
            PICUPLOADSTATUS_UPLOADFAILED = 4,
        }

        public enum EPingReply
        {
            PING_REPLY = 1,
            PING_TIMEOUT = 2,
            PING_ERROR = 3,
            PING_UNREACHABLE = 4,
        }

        public enum EPipType
        {
            PIPTYPE_MONITOR = 1,
            PIPTYPE_MONITORDIGITALZOOM = 2,
            PIPTYPE_PLAYREC = 3,
            PIPTYPE_PLAYRECDIGITALZOOM = 4,
            PIPTYPE_PLAYRECPIC = 5,
        }

        public enum EPlaybackFrameMode
        {
            PLAYBACKFRAMEMODE_ALL = 1,
            PLAYBACKFRAMEMODE_INTRA = 2,
            PLAYBACKFRAMEMODE_PREDICTED = 3,
        }

        public enum EPlaybackType
        {
            PLAYBACKTYPE_EVENTINDEX = 1,
            PLAYBACKTYPE_LABELINDEX = 2,
            PLAYBACKTYPE_LOCKED = 3,
            PLAYBACKTYPE_IMAGEINDEX = 4,
            PLAYBACKTYPE_EXTERNALFILE = 5,
            PLAYBACKTYPE_TIMESCAL = 6,
            PLAYBACKTYPE_BYFILE = 7,
            PLAYBACKTYPE_BYTIME = 8,
        }

        /// <summary>
        /// Sequential command numbers, not bits. The fast and slow speeds are separate members, so
        /// 8x fast is 6 and 8x slow is 12, and no arithmetic on the value yields the speed factor.
        /// </summary>
        public enum EPlaybackVcrCmdType
        {
            PLAYBACKVCRCMDTYPE_NORMAL = 1,
            PLAYBACKVCRCMDTYPE_PAUSE = 2,
            PLAYBACKVCRCMDTYPE_RESUME = 3,
            PLAYBACKVCRCMDTYPE_FAST2X = 4,
            PLAYBACKVCRCMDTYPE_FAST4X = 5,
            PLAYBACKVCRCMDTYPE_FAST8X = 6,
            PLAYBACKVCRCMDTYPE_FAST16X = 7,
            PLAYBACKVCRCMDTYPE_FAST32X = 8,
            PLAYBACKVCRCMDTYPE_FAST64X = 9,
            PLAYBACKVCRCMDTYPE_SLOW2X = 10,
            PLAYBACKVCRCMDTYPE_SLOW4X = 11,
            PLAYBACKVCRCMDTYPE_SLOW8X = 12,
            PLAYBACKVCRCMDTYPE_SLOW16X = 13,
            PLAYBACKVCRCMDTYPE_FRAME = 14,
            PLAYBACKVCRCMDTYPE_DRAG = 15,
            PLAYBACKVCRCMDTYPE_SKIPF = 16,
            PLAYBACKVCRCMDTYPE_SKIPB = 17,
        }

        public enum EPlaybackVcrState
        {
            PLAYBACKSTATE_PLAY = 1,
            PLAYBACKSTATE_OVER = 2,
            PLAYBACKSTATE_DISCON = 3,
            PLAYBACKSTATE_NOTSTART = 4,
            PLAYBACKSTATE_PAUSE = 5,
            PLAYBACKSTATE_SINGLE = 6,
            PLAYBACKSTATE_START_FAILED = 7,
            PLAYBACKSTATE_START_PARTIAL_FAILED = 8,
            PLAYBACKSTATE_CHN_NO_STREAM = 9,
        }

        public enum EPppoeStatus
        {
            PPPOESTATUS_STOP = 1,
            PPPOESTATUS_LINKUP = 2,
            PPPOESTATUS_LINKDOWN = 3,
            PPPOESTATUS_DAILING = 4,
            PPPOESTATUS_AUTHERR = 5,
            PPPOESTATUS_TIMEOUT = 6,
            PPPOESTATUS_NOISP = 7,
            PPPOESTATUS_SRVERR = 8,
        }

        /// <summary>
        /// Protocol bits, with PROTOTYPE_ALL = 255 covering all eight low bits.
        /// TNetDevInfo.eProtoType has this type.
        /// </summary>
        public enum EProtoType
        {
            PROTOTYPE_UNKNOWN = 0,
            PROTOTYPE_ONVIF = 1,
            PROTOTYPE_GB28181 = 2,
            PROTOTYPE_RTSP = 4,
            PROTOTYPE_VSIP = 8,
            PROTOTYPE_IPCSEARCH = 16,
            PROTOTYPE_LCAM = 32,
            PROTOTYPE_RTMP = 64,
            PROTOTYPE_ALL = 255,
        }

        public enum EPubSecRegPlatStatus
        {
            PUBSECREGPLATSTATUS_SUCCESS = 1,
            PUBSECREGPLATSTATUS_FAILED = 2,
        }

        public enum EQRBmpType
        {
            QRBMPTYPE_IOS = 1,
            QRBMPTYPE_ANDROID = 2,
            QRBMPTYPE_SN = 3,
        }

        public enum ERaidCreateType
        {
            RAIDCREATETYPE_FAST = 1,
            RAIDCREATETYPE_FULL = 2,
        }

        /// <summary>
        /// RAID levels as bits, so the value is not the level number: RAIDLEVEL_5 is 8 and
        /// RAIDLEVEL_10 is 32.
        /// </summary>
        public enum ERaidLevel
        {
            RAIDLEVEL_X = 1,
            RAIDLEVEL_0 = 2,
            RAIDLEVEL_1 = 4,
            RAIDLEVEL_5 = 8,
            RAIDLEVEL_6 = 16,
            RAIDLEVEL_10 = 32,
        }

        /// <summary>
        /// Status bits from 1 to 256. Because they are bits, a mask can hold several of them at
        /// once.
        /// </summary>
        public enum ERaidStatus
        {
            RAIDSTATUS_CLEAN = 1,
            RAIDSTATUS_DEGRADED = 2,
            RAIDSTATUS_RECOVERING = 4,
            RAIDSTATUS_FAILED = 8,
            RAIDSTATUS_RESYNCING = 16,
            RAIDSTATUS_REPAIRING = 32,
            RAIDSTATUS_INITING = 64,
            RAIDSTATUS_CHECKING = 128,
            RAIDSTATUS_DELING = 256,
        }

        public enum ERcModeType
        {
            RCMODETYPE_VBR = 1,
            RCMODETYPE_CBR = 2,
        }

        /// <summary>
        /// Declared as uint for the same reason as ELogMainType: USEROPERATE is 0x80000000.
        /// SYSEXEPTION and USEROPERATE match ELogMainType, but SYSINFO is 0x00100000 here against
        /// 0x01000000 there. The alarm members here are 0x21000000, 0x22000000 and 0x24000000, so
        /// values cannot be carried between the two enums unchanged.
        /// </summary>
        public enum ERealLogMainType : uint
        {
            REALLOGMAINTYPE_NVRALARM = 553648128U,
            REALLOGMAINTYPE_DEVALARM = 570425344U,
            REALLOGMAINTYPE_ALLALARM = 603979776U,
            REALLOGMAINTYPE_SYSEXEPTION = 1073741824U,
            REALLOGMAINTYPE_USEROPERATE = 2147483648U,
            REALLOGMAINTYPE_SYSINFO = 1048576U,
        }

        public enum ERecBackupType
        {
            RECBACKUPTYPE_BACKUP = 1,
            RECBACKUPTYPE_CLIP = 2,
        }

        public enum ERecDayType
        {
            RECDAYTYPE_MONDAY = 0,
            RECDAYTYPE_TUESDAY = 1,
            RECDAYTYPE_WEDNESDAY = 2,
            RECDAYTYPE_THURSDAY = 3,
            RECDAYTYPE_FRIDAY = 4,
            RECDAYTYPE_SATURDAY = 5,
            RECDAYTYPE_SUNDAY = 6,
            RECDAYTYPE_HOLIDAY = 7,
        }

        public enum ERecDownloadSpeed
        {
            RECDOWNLOADSPEED_128KB = 1,
            RECDOWNLOADSPEED_256KB = 2,
            RECDOWNLOADSPEED_512KB = 4,
            RECDOWNLOADSPEED_1024KB = 8,
        }

        /// <summary>
        /// Mostly one bit per event, listed out of numeric order: INTEDETECT is 0x10000000 yet sits
        /// between TIMER (32) and COVERIMG (256). RECORD is 0, so it adds nothing to an OR, and ALL
        /// is the single bit 1 rather than every bit set.
        /// </summary>
        public enum ERecEventType
        {
            RECEVENTTYPE_RECORD = 0,
            RECEVENTTYPE_ALL = 1,
            RECEVENTTYPE_PIN = 2,
            RECEVENTTYPE_MOTIVE = 4,
            RECEVENTTYPE_MANUAL = 16,
            RECEVENTTYPE_TIMER = 32,
            RECEVENTTYPE_INTEDETECT = 268435456,
            RECEVENTTYPE_COVERIMG = 256,
            RECEVENTTYPE_TRIPLINE = 512,
            RECEVENTTYPE_DEFOCUS = 1024,
            RECEVENTTYPE_SCENECHANGE = 2048,
            RECEVENTTYPE_REGIONINVASION = 4096,
            RECEVENTTYPE_REGIONLEAVING = 8192,
            RECEVENTTYPE_OBJTAKEN = 16384,
            RECEVENTTYPE_OBJLEFT = 32768,
            RECEVENTTYPE_PEOPLEGATHER = 65536,
            RECEVENTTYPE_AUDIOABNORMAL = 131072,
            RECEVENTTYPE_DETECTIN = 262144,
            RECEVENTTYPE_FACEDETECTION = 524288,
            RECEVENTTYPE_LOCKED = 536870912,
            RECEVENTTYPE_UNLOCKED = 1073741824,
        }

        /// <summary>
        /// Record modes as bits 1, 2 and 4; the misspelt RECMODETYPR prefix is the name code must
        /// use.
        /// </summary>
        public enum ERecModeType
        {
            RECMODETYPR_AUTO = 1,
            RECMODETYPR_START = 2,
            RECMODETYPR_STOP = 4,
        }

        public enum ERecStreamType
        {
            RECSTREAMTYPE_MAIN = 1,
            RECSTREAMTYPE_2ND = 2,
            RECSTREAMTYPE_3RD = 4,
        }

        public enum ERecTagOperaType
        {
            TAGOPERATE_ADD = 1,
            TAGOPERATE_DEL = 2,
            TAGOPERATE_UPDATE = 4,
        }

        public enum ERecoverFactoryType
        {
            RECOVERFACTORYTYPE_NONE = 0,
            RECOVERFACTORYTYPE_ALL = 1,
        }

        public enum ERtspAuthType
        {
            RTSPAUTHTYPE_NONE = 1,
            RTSPAUTHTYPE_BASIC = 2,
            RTSPAUTHTYPE_DIGEST = 4,
        }

        /// <summary>
        /// Sequential, not bits: TCP is 3, so combining members with OR yields another member's
        /// value instead of a set.
        /// </summary>
        public enum ERtspTransType
        {
            RTSPTRANSTYPE_UDP_UNICAST = 1,
            RTSPTRANSTYPE_UDP_MULTICAST = 2,
            RTSPTRANSTYPE_TCP = 3,
            RTSPTRANSTYPE_HTTP = 4,
        }

        /// <summary>
        /// Baud rates as bits: SERIALBAUDRATE_9600 is 4. The rate itself comes only from the member
        /// name.
        /// </summary>
        public enum ESerialBaudRate
        {
            SERIALBAUDRATE_2400 = 1,
            SERIALBAUDRATE_4800 = 2,
            SERIALBAUDRATE_9600 = 4,
            SERIALBAUDRATE_19200 = 8,
            SERIALBAUDRATE_38400 = 16,
            SERIALBAUDRATE_57600 = 32,
            SERIALBAUDRATE_115200 = 64,
        }

        /// <summary>
        /// Data-bit counts as bits: SERIALDATABIT_5 is 1, and only SERIALDATABIT_8 happens to equal
        /// its count.
        /// </summary>
        public enum ESerialDataBit
        {
            SERIALDATABIT_5 = 1,
            SERIALDATABIT_6 = 2,
            SERIALDATABIT_7 = 4,
            SERIALDATABIT_8 = 8,
        }

        public enum ESerialFlowCtrl
        {
            SERIALFLOWCTRL_NONE = 1,
            SERIALFLOWCTRL_SOFT = 2,
            SERIALFLOWCTRL_HARDWARE = 4,
        }

        public enum ESerialParityBit
        {
            SERIALPARITYBIT_NONE = 1,
            SERIALPARITYBIT_ODD = 2,
            SERIALPARITYBIT_EVEN = 4,
        }

        public enum ESerialStopBit
        {
            SERIALSTOPBIT_1 = 1,
            SERIALSTOPBIT_2 = 2,
        }

        public enum ESerialType
        {
            SERIALTYPE_RS232 = 1,
            SERIALTYPE_RS485 = 2,
        }

        public enum ESerialWorkType
        {
            SERIALWORKTYPE_KEYBOARD = 1,
            SERIALWORKTYPE_ALARMEXTCARD = 2,
            SERIALWORKTYPE_TRANSDATA = 4,
        }

        public enum ESimStatus
        {
            SIMSTATUS_INSERT = 1,
            SIMSTATUS_UNINSERT = 2,
        }

        public enum ESmartAlarmType
        {
            SMARTALARMTYPE_WARNINGLINE = 1,
            SMARTALARMTYPE_AREAINVADE = 2,
            SMARTALARMTYPE_ENTERAREA = 3,
            SMARTALARMTYPE_LEAVEATEA = 4,
            SMARTALARMTYPE_SHIELDDETECT = 5,
            SMARTALARMTYPE_GOODSTAKE = 6,
            SMARTALARMTYPE_GOODSLEFT = 7,
            SMARTALARMTYPE_VIRFOCUS = 8,
            SMARTALARMTYPE_GATHER = 9,
            SMARTALARMTYPE_SCENECHANGE = 10,
            SMARTALARMTYPE_AUDIOABNORMAL = 11,
            SMARTALARMTYPE_FACEDETECT = 12,
            SMARTALARMTYPE_PTZTRACK = 13,
            SMARTALARMTYPE_HUMANDETECT = 14,
        }

        public enum ESmartTestAttrStatus
        {
            SMARTTESTATTRSTATUS_OK = 1,
            SMARTTESTATTRSTATUS_NOTOK = 2,
        }

        public enum ESmartTestResultType
        {
            SMARTTESTRESULTTYPE_PASSED = 1,
            SMARTTESTRESULTTYPE_WARNING = 2,
            SMARTTESTRESULTTYPE_NOTPASSED = 3,
        }

        public enum ESmtpTestStatus
        {
            SMTPTESTSTATUS_RUNNING = 1,
            SMTPTESTSTATUS_DONE = 2,
        }

        public enum ESnapModeType
        {
            SNAPMODETYPE_AUTO = 1,
            SNAPMODETYPE_STOP = 2,
        }

        /// <summary>
        /// Written in hex. The top-level event kinds use bits 0x01000000 to 0x20000000, and each
        /// INTEDETECT_* member is 0x20000000 plus one lower bit. So TRIPLINE | REGIONINVASION =
        /// 0x20000006 still carries the INTEDETECT bit, and masking with 0x20000000 identifies any
        /// of them.
        /// </summary>
        public enum ESnapPicEventType
        {
            SNAPPICEVENTTYPE_ALL = 0x01000000,
            SNAPPICEVENTTYPE_MANUAL = 0x02000000,
            SNAPPICEVENTTYPE_TIMER = 0x04000000,
            SNAPPICEVENTTYPE_MD = 0x08000000,
            SNAPPICEVENTTYPE_PIN = 0x10000000,
            SNAPPICEVENTTYPE_INTEDETECT = 0x20000000,
            SNAPPICEVENTTYPE_INTEDETECT_ALL = 0x20000001,
            SNAPPICEVENTTYPE_INTEDETECT_TRIPLINE = 0x20000002,
            SNAPPICEVENTTYPE_INTEDETECT_REGIONINVASION = 0x20000004,
            SNAPPICEVENTTYPE_INTEDETECT_REGINENTER = 0x20000008,
            SNAPPICEVENTTYPE_INTEDETECT_REGIONLEAVE = 0x20000010,
            SNAPPICEVENTTYPE_INTEDETECT_OBJLEFT = 0x20000020,
            SNAPPICEVENTTYPE_INTEDETECT_OBJTAKEN = 0x20000040,
            SNAPPICEVENTTYPE_INTEDETECT_PEOPLEGATHER = 0x20000080,
            SNAPPICEVENTTYPE_INTEDETECT_DETECTFACE = 0x20000100,
            SNAPPICEVENTTYPE_INTEDETECT_SHADE = 0x20000200,
            SNAPPICEVENTTYPE_INTEDETECT_DEFOCUS = 0x20000400,
            SNAPPICEVENTTYPE_INTEDETECT_SCENECHANGE = 0x20000800,
            SNAPPICEVENTTYPE_INTEDETECT_AUDIOABNORMAL = 0x20001000,
            SNAPPICEVENTTYPE_INTEDETECT_IMPPERSON = 0x20002000,
            SNAPPICEVENTTYPE_INTEDETECT_STRANGEPERSON = 0x20004000,
            SNAPPICEVENTTYPE_INTEDETECT_PERSONDETECT = 0x20008000,
            SNAPPICEVENTTYPE_INTEDETECT_ACCESSPROTECT = 0x20010000,
            SNAPPICEVENTTYPE_INTEDETECT_PTZTARCK = 0x20020000,
            SNAPPICEVENTTYPE_INTEDETECT_HUMANDETECT = 0x20040000,
        }

        public enum EStoreMode
        {
            STOREMODE_QUOTA = 1,
            STOREMODE_DISKPACK = 2,
        }

        /// <summary>
        /// Offset choices as bits: SUMMERTIMEOFFSET_60MIN is 2, so the minutes come from the member
        /// name, not the value.
        /// </summary>
        public enum ESummerTimeOffset
        {
            SUMMERTIMEOFFSET_30MIN = 1,
            SUMMERTIMEOFFSET_60MIN = 2,
            SUMMERTIMEOFFSET_90MIN = 4,
            SUMMERTIMEOFFSET_120MIN = 8,
        }

        /// <summary>
        /// An index from 0 to 33 over UTC offsets, not an offset itself. SUMMERTIMETYPE_0 is 14,
        /// and half-hour and 5:45 entries sit between the whole hours, so the value cannot be
        /// turned into hours by subtraction. For example, ADD_8 is 27, not 14 + 8 = 22.
        /// </summary>
        public enum ESummerTimeType
        {
            SUMMERTIMETYPE_DEC_12 = 0,
            SUMMERTIMETYPE_DEC_11 = 1,
            SUMMERTIMETYPE_DEC_10 = 2,
            SUMMERTIMETYPE_DEC_9 = 3,
            SUMMERTIMETYPE_DEC_8 = 4,
            SUMMERTIMETYPE_DEC_7 = 5,
            SUMMERTIMETYPE_DEC_6 = 6,
            SUMMERTIMETYPE_DEC_5 = 7,
            SUMMERTIMETYPE_DEC_4_30 = 8,
            SUMMERTIMETYPE_DEC_4 = 9,
            SUMMERTIMETYPE_DEC_3_30 = 10,
            SUMMERTIMETYPE_DEC_3 = 11,
            SUMMERTIMETYPE_DEC_2 = 12,
            SUMMERTIMETYPE_DEC_1 = 13,
            SUMMERTIMETYPE_0 = 14,
            SUMMERTIMETYPE_ADD_1 = 15,
            SUMMERTIMETYPE_ADD_2 = 16,
            SUMMERTIMETYPE_ADD_3 = 17,
            SUMMERTIMETYPE_ADD_3_30 = 18,
            SUMMERTIMETYPE_ADD_4 = 19,
            SUMMERTIMETYPE_ADD_4_30 = 20,
            SUMMERTIMETYPE_ADD_5 = 21,
            SUMMERTIMETYPE_ADD_5_30 = 22,
            SUMMERTIMETYPE_ADD_5_45 = 23,
            SUMMERTIMETYPE_ADD_6 = 24,
            SUMMERTIMETYPE_ADD_6_30 = 25,
            SUMMERTIMETYPE_ADD_7 = 26,
            SUMMERTIMETYPE_ADD_8 = 27,
            SUMMERTIMETYPE_ADD_9 = 28,
            SUMMERTIMETYPE_ADD_9_30 = 29,
            SUMMERTIMETYPE_ADD_10 = 30,
            SUMMERTIMETYPE_ADD_11 = 31,
            SUMMERTIMETYPE_ADD_12 = 32,
            SUMMERTIMETYPE_ADD_13 = 33,
        }

        /// <summary>
        /// System alarm kinds as bits from 1 to 2048. All twelve together make 4095.
        /// </summary>
        public enum ESysAlarmType
        {
            SYSALARMTYPE_DISKFAULT = 1,
            SYSALARMTYPE_DISKNONE = 2,
            SYSALARMTYPE_RECFULL = 4,
            SYSALARMTYPE_SNAPFULL = 8,
            SYSALARMTYPE_CHNOFFLINE = 16,
            SYSALARMTYPE_ILLACCESS = 32,
            SYSALARMTYPE_NETFAULT = 64,
            SYSALARMTYPE_IPCONFLICT = 128,
            SYSALARMTYPE_MACCONFLICT = 256,
            SYSALARMTYPE_NOREC = 512,
            SYSALARMTYPE_RAIDFAILED = 1024,
            SYSALARMTYPE_RAIDDEGRADE = 2048,
        }

        /// <summary>
        /// Permission bits from 1 to 2048. All twelve together make 4095, so a full-rights mask is
        /// that value.
        /// </summary>
        public enum ESysPermType
        {
            SYSPERMTYPE_ADMIN = 1,
            SYSPERMTYPE_RECSNAP = 2,
            SYSPERMTYPE_CHNMGR = 4,
            SYSPERMTYPE_NETMGR = 8,
            SYSPERMTYPE_SYSMGR = 16,
            SYSPERMTYPE_DISKMGR = 32,
            SYSPERMTYPE_GUIPLANMGR = 64,
            SYSPERMTYPE_SHUTDOWN = 128,
            SYSPERMTYPE_SCENARIO = 256,
            SYSPERMTYPE_CAMERA = 512,
            SYSPERMTYPE_EVENT = 1024,
            SYSPERMTYPE_INTELL = 2048,
        }

        /// <summary>
        /// Sync modes as bits 1 to 8. CLOSE is 1, not 0, so a zero value names no mode.
        /// </summary>
        public enum ETimeSyncType
        {
            TIMESYNCTYPE_CLOSE = 1,
            TIMESYNCTYPE_TIMEANDZONE = 2,
            TIMESYNCTYPE_LOCALTIME = 4,
            TIMESYNCTYPE_UTCTIME = 8,
        }

        /// <summary>
        /// Transport choices as bits 1 to 8. AUTO is 1, so a zero default selects none of them.
        /// </summary>
        public enum ETransProto
        {
            ETRANSPROTO_AUTO = 1,
            ETRANSPROTO_TCP = 2,
            ETRANSPROTO_UDP = 4,
            ETRANSPROTO_RTP_OVER_TCP = 8,
        }

        public enum EUPNPMODE
        {
            UPNPMODE_AUTO = 1,
            UPNPMODE_MANUAL = 2,
        }

        public enum EUserInfoType
        {
            USERINFOTYPE_BASEINFO = 1,
            USERINFOTYPE_REMOTECTRL = 2,
            USERINFOTYPE_SYSPERM = 4,
            USERINFOTYPE_CHNPERMLIST = 8,
        }

        /// <summary>
        /// Zero-based with three members, matching NET_USERLEVEL_MAX_NUM = 3. A default of 0
        /// therefore selects USERLEVEL_ADMIN.
        /// </summary>
        public enum EUserLevel
        {
            USERLEVEL_ADMIN = 0,
            USERLEVEL_OPERATOR = 1,
            USERLEVEL_VIEWER = 2,
        }

        public enum EUserPwdType
        {
            USERPWDTYPE_CHAR = 0,
            USERPWDTYPE_GESTURE = 1,
        }

        public enum EVideoEncProfileType
        {
            VIDEOENCPROFILETYPE_BASELINE = 1,
            VIDEOENCPROFILETYPE_MAIN = 2,
            VIDEOENCPROFILETYPE_HIGH = 4,
            VIDEOENCPROFILETYPE_SP = 8,
            VIDEOENCPROFILETYPE_ASP = 16,
            VIDEOENCPROFILETYPE_LOW = 32,
            VIDEOENCPROFILETYPE_MID = 64,
        }

        /// <summary>
        /// Video codec bits from 1 to 16: H264 | H265 = 3.
        /// </summary>
        public enum EVideoEncType
        {
            VIDEOENCTYPE_H264 = 1,
            VIDEOENCTYPE_H265 = 2,
            VIDEOENCTYPE_MPEG4 = 4,
            VIDEOENCTYPE_MJPEG = 8,
            VIDEOENCTYPE_SVAC = 16,
        }

        public enum EWifiMode
        {
            WIFIMODE_AP = 0,
            WIFIMODE_WLAN = 1,
        }

        /// <summary>
        /// Source bits: HDMI is 1, VGA is 2 and HDMI2 is 4. The second HDMI source therefore does
        /// not follow the first in value.
        /// </summary>
        public enum EZeroChnVideoSrcType
        {
            ZEROCHNVIDEOSRCTYPE_HDMI = 1,
            ZEROCHNVIDEOSRCTYPE_VGA = 2,
            ZEROCHNVIDEOSRCTYPE_HDMI2 = 4,
        }

        /// <summary>
        /// A plain static field shared by every thread and caller in the process. Access to it
        /// takes no lock and is not volatile, and no member of this class changes it after its
        /// initializer.
        /// </summary>
        public static bool isNvrSdkInit = false;

        // callback
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void pfNvrStateCallBack(uint dwHandle, NetSdk.TNetNvrState tNvrState);

        // function
        [DllImport(dllName, EntryPoint = "NET_Init", CharSet = CharSet.Ansi)]
        public static extern int         NET_Init();

        /// <summary>
        /// Like NET_Init, it takes no handle. Each import in this block returns an int to compare
        /// against NET_OK and the ERR_NET_* constants. A nonzero result raises no exception, so
        /// callers must check it themselves.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_Cleanup", CharSet = CharSet.Ansi)]
        public static extern int         NET_Cleanup();

        /// <summary>
        /// Takes the device address and port directly instead of a login handle. dwNvrIp is a uint
        /// of the kind inet_addr builds, with the first octet in the low byte. The ref struct must
        /// be assigned before the call, for example with new TNetNvrCap(), because C# requires
        /// definite assignment for ref arguments.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetNvrCap", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetNvrCap(uint dwNvrIp, ushort wPort, ref TNetNvrCap ptNvrCap);

        /// <summary>
        /// Shares TNetLoginInfo and the ref handle output with NET_Login. The struct is passed by
        /// value, so it is marshalled in only, and pdwHandle is the only thing written back.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_Active", CharSet = CharSet.Ansi)]
        public static extern int         NET_Active(TNetLoginInfo tLoginInfo, ref uint pdwHandle);

        /// <summary>
        /// Returns the session handle in pdwHandle. That uint is the dwHandle that the later
        /// per-session imports in this class expect.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_Login", CharSet = CharSet.Ansi)]
        public static extern int         NET_Login(TNetLoginInfo tLoginInfo, ref uint pdwHandle);

        /// <summary>
        /// Takes the same inputs and returns the same handle as NET_Login. It also writes a
        /// TNetLoginErrInfo through ref, with retry-count and lock-time fields.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_LoginEx", CharSet = CharSet.Ansi)]
        public static extern int         NET_LoginEx(TNetLoginInfo tLoginInfo, ref uint pdwHandle, ref TNetLoginErrInfo ptLoginErrInfo);

        /// <summary>
        /// Takes the handle returned by a login call. Nothing in this class records which handles
        /// are still open, so the caller must stop using a handle after logging it out.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_Logout", CharSet = CharSet.Ansi)]
        public static extern int         NET_Logout(uint dwHandle);

        /// <summary>
        /// NET_Reboot and NET_Shutdown both take only the session handle. Their int result is the
        /// only feedback the managed side receives.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_Reboot", CharSet = CharSet.Ansi)]
        public static extern int         NET_Reboot(uint dwHandle);

        [DllImport(dllName, EntryPoint = "NET_Shutdown", CharSet = CharSet.Ansi)]
        public static extern int         NET_Shutdown(uint dwHandle);

        /// <summary>
        /// Registers pfFun to receive TNetNvrState updates for one handle, using the Cdecl
        /// convention declared on the delegate. The marshaller keeps the delegate alive only for
        /// this call, so the caller must hold a reference to it, for example in a field, until
        /// NET_UnregNvrStateNty has returned. Otherwise the garbage collector can reclaim the
        /// delegate while native code still calls it.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_RegNvrStateNty", CharSet = CharSet.Ansi)]
        public static extern int         NET_RegNvrStateNty(uint dwHandle, pfNvrStateCallBack pfFun);

        /// <summary>
        /// The counterpart of NET_RegNvrStateNty. Release the delegate reference after this call
        /// returns, not before.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_UnregNvrStateNty", CharSet = CharSet.Ansi)]
        public static extern int         NET_UnregNvrStateNty(uint dwHandle);

        /// <summary>
        /// The request goes in by value, and the reply fills TNetNvrChnList. Its patChnItem is a
        /// raw IntPtr, so the marshaller does not read the items behind it. Read each item with
        /// Marshal.PtrToStructure at patChnItem + i * Marshal.SizeOf(typeof(TNetChnItem)) for i
        /// below wChnNum; when wChnNum is 0, there is nothing to read.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetNvrChnList", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetNvrChnList(uint dwHandle, TNetGetNvrChnList tGetNvrChnList, ref TNetNvrChnList ptNvrChnList);

        /// <summary>
        /// The parameter struct goes in by value and the result comes back by ref: the URL as a
        /// 257-byte ANSI string plus nRtspPort.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetRtspRealStreamUrl", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetRtspRealStreamUrl(uint dwHandle, TNetGetRtspRealStreamUrlParam tGetRtspRealStreamUrlParam, ref TNetRtspRealStreamUrl ptRtspRealStreamUrl);

        /// <summary>
        /// TNetPtzCtrl.ePtzCmd picks the operation. NET_SetPtzCoorDinateEvt takes the same struct
        /// type.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_SendPtzCmd", CharSet = CharSet.Ansi)]
        public static extern int         NET_SendPtzCmd(uint dwHandle, TNetPtzCtrl tPtzCtrl);

        /// <summary>
        /// Takes no channel argument, unlike NET_GetPtzCoordinateCfg. The result lands in
        /// TNetPtzHVangle by ref.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetPtzHVangle", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetPtzHVangle(uint dwHandle, ref TNetPtzHVangle ptPtzHVangle);

        /// <summary>
        /// nChnId selects the channel, and the coordinates come back as three ints.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetPtzCoordinateCfg", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetPtzCoordinateCfg(uint dwHandle, int nChnId, ref TNetPtzCoordinateCfg ptPtzCoordinateCfg);

        /// <summary>
        /// The getter fills TNetPtzRatio by ref, and NET_SetPtzRatio sends the same struct type by
        /// value.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_GetPtzRatio", CharSet = CharSet.Ansi)]
        public static extern int         NET_GetPtzRatio(uint dwHandle, ref TNetPtzRatio ptPtzRatio);

        [DllImport(dllName, EntryPoint = "NET_SetPtzRatio", CharSet = CharSet.Ansi)]
        public static extern int         NET_SetPtzRatio(uint dwHandle, TNetPtzRatio tPtzRatio);

        [DllImport(dllName, EntryPoint = "NET_SetPtzCoorDinateEvt", CharSet = CharSet.Ansi)]
        public static extern int         NET_SetPtzCoorDinateEvt(uint dwHandle, TNetPtzCtrl tPtzCtrl);

        /// <summary>
        /// Takes horizontal, vertical and ratio values together in one TNetHorVerZoomParam, passed
        /// by value.
        /// </summary>
        [DllImport(dllName, EntryPoint = "NET_SetPtzCoorDinateEx", CharSet = CharSet.Ansi)]
        public static extern int         NET_SetPtzCoorDinateEx(uint dwHandle, TNetHorVerZoomParam tPtzCtrl);

        // struct
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetChnInfo
        {
            /// <summary>
            /// Pack = 1 lays the fields end to end with no padding: nId at 0, nDevId at 4, the
            /// 97-byte szAlias at 8 to 104, then nVideoSourceId at offset 105. Default packing
            /// would have moved that field to 108. Every struct in this class uses the same
            /// packing, so inserting, removing or resizing a field shifts every later offset.
            /// </summary>
            public int nId;
            public int nDevId;
            /// <summary>
            /// StructLayout leaves CharSet at Ansi, so each ByValTStr byte holds one ANSI
            /// character. 97 bytes fit 96 characters plus the terminator, and longer text is cut
            /// off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_NVR_USER_NAME_MAX_LEN + 1)]
            public string szAlias;
            public int nVideoSourceId;
            /// <summary>
            /// bIdle and bNewAdd are 4-byte ints used as C-style booleans, so test them with != 0
            /// rather than == 1.
            /// </summary>
            public int bIdle;
            public int bNewAdd;
            /// <summary>
            /// Embedded inline at offset 117, not through a pointer, so TNetChnState's 32 bytes
            /// count toward this struct's size.
            /// </summary>
            public TNetChnState tChnState;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetChnItem
        {
            /// <summary>
            /// Both members are inline: a TNetChnItem is a TNetChnInfo followed immediately by a
            /// TNetDevItem. Their combined size is what Marshal.SizeOf reports, and it is the step
            /// for the item walk described at NET_GetNvrChnList.
            /// </summary>
            public TNetChnInfo tChnInfo;
            public TNetDevItem tDevItem;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetChnState
        {
            /// <summary>
            /// Seven int flags, followed by an enum that marshals as a 4-byte int: 32 bytes in
            /// total, with eDevErrNo at offset 28.
            /// </summary>
            public int bDevOnline;
            public int bIsRecording;
            public int bMoveDetect;
            public int bVideoLost;
            public int bAlmIn;
            public int bSmart;
            public int bAccessProtect;
            public EDevErrNo eDevErrNo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetDevExtInfo
        {
            /// <summary>
            /// The layout in offsets: three ints at 0 to 11, dwSubnetMask at 12, szSubnetMask (65
            /// bytes) at 16, dwDefGateway at 81, szDefGateway at 85, szExtProtoVer at 150, szMac
            /// (33 bytes) at 215, szSecureCode at 248 and eActiveState at 313. That makes 317 bytes
            /// in all.
            /// </summary>
            public int bSupActive;
            public int bActive;
            public int bSupSetAddr;
            /// <summary>
            /// The subnet mask and the gateway each appear twice, as a uint and as text. Nothing in
            /// this class keeps the two forms in step.
            /// </summary>
            public uint dwSubnetMask;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64 + 1)]
            public string szSubnetMask;
            public uint dwDefGateway;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64 + 1)]
            public string szDefGateway;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64 + 1)]
            public string szExtProtoVer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32 + 1)]
            public string szMac;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64 + 1)]
            public string szSecureCode;
            /// <summary>
            /// Typed with EActiveState, whose members start at 1, so 0 names no member.
            /// </summary>
            public EActiveState eActiveState;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetDevInfo
        {
            /// <summary>
            /// dwIp and szIp hold the address as a number and as up to 64 characters of text.
            /// </summary>
            public uint dwIp;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64 + 1)]
            public string szIp;
            public EProtoType eProtoType;
            /// <summary>
            /// Each ushort takes 2 bytes with no alignment padding: wProtoPort sits at offset 73
            /// and bSSL at 75.
            /// </summary>
            public ushort wProtoPort;
            public int bSSL;
            public ushort wVideoEncChnNum;
            public ushort wVideoSrcMaxNum;
            public ushort wAudioEncNum;
            public ushort wAudioDecNum;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32 + 1)]
            public string szDevModel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32 + 1)]
            public string szManufacturer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_128 + 1)]
            public string szUuid;
            public EDevType eDevType;
            /// <summary>
            /// Unlike the other strings here, szSoftVer has no + 1: it is 64 bytes, so at most 63
            /// characters fit before the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64)]
            public string szSoftVer;
            /// <summary>
            /// Inline at the end of the struct, adding TNetDevExtInfo's 317 bytes.
            /// </summary>
            public TNetDevExtInfo tDevExtInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetDevItem
        {
            /// <summary>
            /// A single inline member, so TNetDevItem and TNetDevInfo have the same size and
            /// layout.
            /// </summary>
            public TNetDevInfo tDevInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetGetNvrChnList
        {
            /// <summary>
            /// A uint, so EChnMask members need a cast to go in, for example
            /// (uint)EChnMask.CHNMASK_ALL = 255.
            /// </summary>
            public uint dwChnMask;
            public int nChnIdStart;
            public int nChnIdEnd;
            /// <summary>
            /// 8 × 32 = 256 bytes, so at most 255 characters of channel id text. It is the last
            /// field, so its size changes no other offset.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_VIDEOENC_RECMODE_MAX_NUM * 32)]
            public string szChnId;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetGetRtspRealStreamUrlParam
        {
            public int nChnId;
            public ERtspTransType eRtspTransType;
            /// <summary>
            /// Each count pairs with a 4-element array (NET_PER_CHN_ENCCHN_MAX_NUM − 4 = 8 − 4).
            /// The layout holds four ids, so a count above 4 refers to entries the struct has no
            /// room for.
            /// </summary>
            public int nVideoEncNum;
            /// <summary>
            /// ByValArray embeds the ints directly in the struct. Allocate each array with exactly
            /// 4 elements before the call, because the layout is fixed at that length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NET_PER_CHN_ENCCHN_MAX_NUM - 4)]
            public int[] anVideoEncId;
            public int nAudioEncNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NET_PER_CHN_ENCCHN_MAX_NUM - 4)]
            public int[] anAudioSrcId;
            /// <summary>
            /// An int used as a C-style boolean.
            /// </summary>
            public int bCustomRtspUrl;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetHorVerZoomParam
        {
            /// <summary>
            /// dwHorizontal and dwRatio are unsigned while nVertical is signed, so only the
            /// vertical value can be negative.
            /// </summary>
            public uint dwHorizontal;
            public int nVertical;
            public uint dwRatio;
            /// <summary>
            /// A single byte at offset 12, just before the 32-byte szEvtType. The whole struct is 4
            /// + 4 + 4 + 1 + 32 = 45 bytes.
            /// </summary>
            public byte bymutiple;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32)]
            public string szEvtType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetLoginErrInfo
        {
            /// <summary>
            /// Written by NET_LoginEx through its ref parameter: two ints, 8 bytes.
            /// </summary>
            public int nLoginRetryTimes;
            public int nLoginLockedTime;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetLoginInfo
        {
            /// <summary>
            /// Usually filled from inet_addr, which returns 0xFFFFFFFF for unparsable text. Check
            /// for that value before storing it here.
            /// </summary>
            public uint dwNvrIp;
            /// <summary>
            /// A C-style boolean paired with awNvrIPv6. That array holds eight ushorts, one per
            /// 16-bit group of an IPv6 address, and needs exactly 8 elements for the fixed layout.
            /// </summary>
            public int bEnableIPv6;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NET_MAXLEN_8)]
            public ushort[] awNvrIPv6;
            /// <summary>
            /// At offset 24, after 4 + 4 + 16 bytes. htons in this class swaps the two bytes of a
            /// ushort when a byte-swapped port is needed.
            /// </summary>
            public ushort wPort;
            /// <summary>
            /// The user name, password and e-mail fields are 97, 17 and 33 bytes. Text longer than
            /// 96, 16 and 32 characters is cut off by the marshaller, not rejected.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_NVR_USER_NAME_MAX_LEN + 1)]
            public string szUserName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_NVR_USER_PWD_MAX_LEN + 1)]
            public string szPwd;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32 + 1)]
            public string szEmail;
            /// <summary>
            /// Holds an EGuiLangType value.
            /// </summary>
            public EGuiLangType eGuiLangType;
            /// <summary>
            /// bEnableWebsocket and bEnableHttps are C-style booleans.
            /// </summary>
            public int bEnableWebsocket;
            public int bEnableHttps;
            /// <summary>
            /// EUserPwdType is zero-based, so a default-initialized struct selects
            /// USERPWDTYPE_CHAR.
            /// </summary>
            public EUserPwdType eUserPwdType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetNvrCap
        {
            /// <summary>
            /// 352 bytes in all: the 64-byte model string (63 characters), then 72 four-byte
            /// fields. The b* fields are C-style booleans to test with != 0.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_64)]
            public string szDevModel;
            public int bActive;
            public int nMaxChnNum;
            public int nMaxChnGroupNum;
            public int nNicNum;
            public int nSerialNum;
            public int nMaxAlarmInNum;
            public int nGB28181InPlatNum;
            public int nPubSecNum;
            public int bSupVsip;
            public int bSupGB28181Ctl;
            public int bSupPubSec;
            public int bSupPubSecCtl;
            public int bSupOnvif;
            public int bSupCloudServer;
            public int bSupZeroChnEnc;
            public int bSupAI;
            public int bSupSnmp;
            public int bSupPcap;
            public int bSupBroadcast;
            public int bSupIpFilter;
            public int bSupSXTServer;
            public int bDisableListenStateCtrl;
            public int bWirelessVeh;
            public int bSupAisCtrlLib;
            public int bSupSnap;
            public int bSupAiSearch;
            public int bSupWebsocket;
            public int bSupDDNS;
            public int bSupDragCusCanvas;
            public int bSupSysHealth;
            public int bSupIsp;
            public int bSupMulticast;
            public int bSupGpSecurity;
            public int bSupHttps;
            public int bSupCOI;
            public int bSupPigeon;
            public int bSupPdns;
            public int bSupAlarmIn;
            public int bSupAlarmOut;
            public int bSupExtIp;
            public int bDigZoomPushFrame;
            public int bSupAisDeal;
            public int bSupAisEngine;
            public int bSupAisLargeData;
            public int nSimNum;
            public int bSupWifi;
            public int bSupBlueTooth;
            /// <summary>
            /// Private, yet the marshaller still copies it, because access modifiers do not affect
            /// layout. Its 4 bytes at offset 252 must stay even though no code outside this struct
            /// can read them.
            /// </summary>
            private EDeviceType eDevType;
            public int bSupJumpWebCfg;
            public int bSupTollCfg;
            public int bSupCarSnapIll;
            public int bSupChnGroup;
            public int bSupProfeIntel;
            public int bSupProfeFaceDetect;
            public int bSupCarSnap;
            public int bSupFaceDeploy;
            public int bSupCarDeploy;
            public int bSupIllegalPark;
            public int bSupLaneChange;
            public int bSupEmergeLineSnap;
            public int bSupvClientPro;
            public int bSupManualRec;
            public int bSupManualUpload;
            public int bSupManualCfgUpload;
            /// <summary>
            /// Private like eDevType, at offset 320. Removing either one would move every field
            /// after it by 4 bytes.
            /// </summary>
            private EDeviceVer eDevVer;
            public int bSupMp4Replay;
            public int bSupRec;
            public int bSupSmallVideoUrlReport;
            public int bSupRemoteControl;
            public int bSupIllegalActivitySnap;
            public int bSupPppoe;
            public int bNonSensitive;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetNvrChnList
        {
            /// <summary>
            /// With Pack = 1, the pointer starts at offset 2, right after the ushort. The struct is
            /// therefore 6 bytes in a 32-bit process and 10 bytes in a 64-bit one.
            /// </summary>
            public ushort wChnNum;
            /// <summary>
            /// A raw address that the runtime does not follow, so the items behind it are read by
            /// hand as described at NET_GetNvrChnList.
            /// </summary>
            public IntPtr patChnItem;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetNvrState
        {
            /// <summary>
            /// The value pfNvrStateCallBack receives, 1068 bytes in all. The mask is a uint, so
            /// compare it with ENvrState members cast to uint.
            /// </summary>
            public uint dwNvrStateMask;
            public uint dwRealLogTimeStamp;
            public uint dwRealLogNum;
            public uint dwRealStateNum;
            public int nNvrNtyEventNum;
            /// <summary>
            /// Each b*Changed int is a C-style boolean, and the 128-byte id string after it holds
            /// up to 127 characters.
            /// </summary>
            public int bFaceSnapChanged;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_128)]
            public string szFaceSnapChnId;
            public int bCarSnapChanged;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_128)]
            public string szCarSnapChnId;
            public int bAiuCfgChanged;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_128)]
            public string szAiuCfgChnId;
            public int bNvrAlarmChanged;
            public int bChnAlarmChanged;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_128)]
            public string szChnAlarmChnId;
            /// <summary>
            /// 512 bytes, so up to 511 characters, starting at offset 552.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_512)]
            public string szChnListChnId;
            /// <summary>
            /// The last field, at offset 1064.
            /// </summary>
            public int bEnableAudCall;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetPtzCoordinateCfg
        {
            /// <summary>
            /// Three ints, read back by NET_GetPtzCoordinateCfg.
            /// </summary>
            public int nX;
            public int nY;
            public int nZ;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetPtzCtrl
        {
            /// <summary>
            /// Twelve 4-byte fields, 48 bytes; ePtzCmd is an EPTZCMD marshalled as an int.
            /// </summary>
            public int nChnId;
            public EPTZCMD ePtzCmd;
            public int nIspSpeed;
            public int nPanSpeed;
            public int nTilSpeed;
            public int nNumber;
            public int nX;
            public int nY;
            public int nWidth;
            public int nHeight;
            public int nWinWidth;
            public int nWinHeight;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetPtzHVangle
        {
            /// <summary>
            /// The position as unsigned dwX and dwY, followed by signed minimum and maximum angle
            /// bounds.
            /// </summary>
            public uint dwX;
            public uint dwY;
            public int nHangleMin;
            public int nHangleMax;
            public int nVangleMin;
            public int nVangleMax;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetPtzRatio
        {
            /// <summary>
            /// dwRatio with its signed bounds; szEvtType is 32 bytes, so up to 31 characters.
            /// </summary>
            public uint dwRatio;
            public int nRatioMin;
            public int nRatioMax;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_32)]
            public string szEvtType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Serializable]
        public struct TNetRtspRealStreamUrl
        {
            /// <summary>
            /// 257 bytes for up to 256 characters; nRtspPort follows at offset 257.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NET_MAXLEN_256 + 1)]
            public string szRtspUrl;
            public int nRtspPort;
        }

        public static uint inet_addr(string ip)
        {
            // The initial 0 never reaches the caller: the try block sets the value on success and
            // the catch block sets it on any exception.
            uint ip_uint32 = 0;
            try
            {
                // A null ip throws NullReferenceException here, which the catch handles. Parts
                // beyond the fourth are ignored, so "10.0.0.1.99" parses as 10.0.0.1.
                string[] tmp_ip = ip.Split(new char[] { '.' });
                // Convert.ToByte limits each part to 0 to 255: "256" raises OverflowException and
                // "a" raises FormatException. With fewer than four parts, tmp_ip[3] throws
                // IndexOutOfRangeException. All of these end in the catch.
                uint ip4 = System.Convert.ToByte(tmp_ip[0]);
                uint ip3 = System.Convert.ToByte(tmp_ip[1]);
                uint ip2 = System.Convert.ToByte(tmp_ip[2]);
                uint ip1 = System.Convert.ToByte(tmp_ip[3]);
                ip_uint32 = (ip1 << 24) | (ip2 << 16) | (ip3 << 8) | ip4;
            }
            catch
            {
                // invalid address: INADDR_NONE, as inet_addr returns
                ip_uint32 = 0xFFFFFFFF;
            }
            return ip_uint32;
        }

        /// <summary>
        /// Swaps the two bytes whatever the host's byte order: 8000 (0x1F40) becomes 16415
        /// (0x401F). Applying it twice restores the input.
        /// </summary>
        public static ushort htons(ushort port)
        {
            // & binds tighter than |, and << binds tighter than &, so this reads as ((port >> 8) &
            // 0xFF) | ((port & 0xFF) << 8), computed as an int. The result never exceeds 0xFFFF,
            // so Convert.ToUInt16 cannot overflow.
            return System.Convert.ToUInt16(((port >> 8) & 0xFF | (port & 0xFF) << 8));
        }
    }
}
