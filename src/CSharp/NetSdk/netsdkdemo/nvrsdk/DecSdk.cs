/*
 * Declares the managed side of the native unidecsdk decoding library: enums, status-code
 * constants, structs laid out to match native memory, callback delegate types and the P/Invoke
 * entry points. A caller fills one of the three TDecPlay*Param structs and passes it by value to
 * the matching DEC_StartPlay* import, which writes a 32-bit handle through its ref argument. That
 * handle then selects the stream in DEC_StopPlay, DEC_PlayAudio and the two callback-registration
 * imports. Native code reports state changes through pfPlayCallBack and hands over decoded frames
 * through pfRawDataCallBack. Every import returns an int status that is compared against DEC_OK
 * (0) and the ERR_* constants.
 */
using System;
using System.Runtime.InteropServices;

namespace netsdkdemoV7.nvrsdk
{
    internal class DecSdk
    {
        /// <summary>
        /// Full file name of the native library; the DllImport attributes below use dllName, not
        /// this constant.
        /// </summary>
        public const string dllPath = "unidecsdk.dll";
        /// <summary>
        /// Extensionless name used by every DllImport in this class. The runtime tries
        /// platform-specific forms such as unidecsdk.dll on Windows, so the native binary must be
        /// findable under this name.
        /// </summary>
        private const string dllName = "unidecsdk";

        /// <summary>
        /// Used for TDecSyncAudio.eSyncAudioType. Values start at 1, so a zero-initialized
        /// TDecSyncAudio holds 0, which names no member.
        /// </summary>
        public enum ESyncAudioType
        {
            SYNCAUDIOTYPE_RTP = 1,
            SYNCAUDIOTYPE_NTP = 2,
        }

        /// <summary>
        /// Packaging of the incoming stream, elementary (ES) or program stream (PS). Only
        /// TDecPlayRtspTcpParam has a field of this type, and a new instance of it defaults to
        /// STREAMTYPE_ES because that value is 0.
        /// </summary>
        public enum EStreamType
        {
            STREAMTYPE_ES = 0,
            STREAMTYPE_PS = 1,
        }

        /// <summary>
        /// The numbers 0, 8 and 9 coincide with the RTP static payload numbers for PCMU, PCMA and
        /// G.722, and 98 and above fall in the RTP dynamic range. The values are not contiguous, so
        /// cast only known numbers to this enum.
        /// </summary>
        public enum EMediaType
        {
            MEDIATYPE_PCMU = 0,
            MEDIATYPE_ADPCM = 5,
            MEDIATYPE_PCMA = 8,
            MEDIATYPE_G722 = 9,
            MEDIATYPE_G7221C = 98,
            MEDIATYPE_AACLC = 102,
            MEDIATYPE_AMR = 105,
            MEDIATYPE_OPUS = 117,
        }

        /// <summary>
        /// Delivered in TDecCallBackInfo.ePlayState. Only the first member has an explicit value
        /// and the rest count up from it: RTSP_READY 1, RTSP_CONNECTLOST 2, DEC_INFO 3, DEC_DRAW 4,
        /// DEC_READY 5. Inserting a member would shift every later number away from what native
        /// code sends.
        /// </summary>
        public enum EPLAYSTATE
        {
            PLAYSTATE_RTSP_READY = 1,
            PLAYSTATE_RTSP_CONNECTLOST,
            PLAYSTATE_DEC_INFO,
            PLAYSTATE_DEC_DRAW,
            PLAYSTATE_DEC_READY,
        }

        /// <summary>
        /// Buffer format for raw frame data. PCM (0) is the only audio entry. The video formats are
        /// numbered contiguously from 100 to 113, and DATAFORMAT_END (114) lies one past the last
        /// of them.
        /// </summary>
        public enum EDataFormat
        {
            DATAFORMAT_PCM = 0,
            DATAFORMAT_YV12 = 100,
            DATAFORMAT_RGB24 = 101,// BGR
            DATAFORMAT_RGBA32 = 102,// ABGR
            DATAFORMAT_ABGR = 103,
            DATAFORMAT_ARGB4444 = 104,
            DATAFORMAT_RGB565 = 105,
            DATAFORMAT_ARGB1555 = 106,
            DATAFORMAT_BGRA = 107,
            DATAFORMAT_YUY2 = 108,
            DATAFORMAT_UYVY = 109,
            DATAFORMAT_NV21 = 110,
            DATAFORMAT_NV12 = 111,
            DATAFORMAT_I420 = 112,
            DATAFORMAT_SURF = 113,//surface mediacodec解码
            DATAFORMAT_END = 114,
        }

        /// <summary>
        /// Carried in TDecDecodeParam.eDecodeMode. Implicit numbering gives REALTIME 0,
        /// STATISTICSFRAMERATE 1, FIXEDFRAMERATE 2, TIMESTAMP 3 and REALTIMEBALANCED 4. REALTIME is
        /// therefore what an unset field holds.
        /// </summary>
        public enum EDecodeMode
        {
            DECODEMODE_REALTIME = 0,// 正常解码
            DECODEMODE_STATISTICSFRAMERATE,// 统计帧率播放方式
            DECODEMODE_FIXEDFRAMERATE,// 固定帧率方式
            DECODEMODE_TIMESTAMP,// 按照时间戳同步进行超能力处理的方式
            DECODEMODE_REALTIMEBALANCED,// 正常解码,缓冲少时，视频通过放慢播放补充缓冲(不含报文封装的数据源适用)
        }

        /// <summary>
        /// Argument of DEC_PlayAudio. Numbering starts at 1 (NONE 1, AUDIO1 2, AUDIO2 3, ALL 4), so
        /// default(EPlayAudioType) would send 0, which names no member.
        /// </summary>
        public enum EPlayAudioType
        {
            PLAYAUDIOTYPE_NONE = 1,// 关音频
            PLAYAUDIOTYPE_AUDIO1,// 开音频1
            PLAYAUDIOTYPE_AUDIO2,// 开音频2
            PLAYAUDIOTYPE_ALL,// 音频1和音频2
    }

        /// <summary>
        /// Buffer lengths used as SizeConst for inline string fields. TDecRtspParam uses 64 + 1 for
        /// the name and password fields and 512 for the URL field.
        /// </summary>
        public const int DEC_MAXLEN_8 = 8;
        public const int DEC_MAXLEN_16 = 16;
        public const int DEC_MAXLEN_32 = 32;
        public const int DEC_MAXLEN_64 = 64;
        public const int DEC_MAXLEN_128 = 128;
        public const int DEC_MAXLEN_256 = 256;
        public const int DEC_MAXLEN_512 = 512;

        /// <summary>
        /// Zero means success. The generic codes that follow run from 1 to 99, but they are not
        /// declared in numeric order, so look a returned code up by its value.
        /// </summary>
        public const int DEC_OK = 0;
        public const int ERR_DEC_UNIPLAY_PARA_OVER = 1;
        public const int ERR_DEC_UNIPLAY_ORDER_ERROR = 2;
        public const int ERR_DEC_UNIPLAY_TIMER_ERROR = 3;
        public const int ERR_DEC_UNIPLAY_ALLOC_MEMORY_ERROR = 6;
        public const int ERR_DEC_UNIPLAY_BUF_OVER = 11;
        public const int ERR_DEC_UNIPLAY_DEC_VIDEO_ERROR = 4;
        public const int ERR_DEC_UNIPLAY_DEC_AUDIO_ERROR = 5;
        public const int ERR_DEC_UNIPLAY_SET_VOLUME_ERROR = 7;
        public const int ERR_DEC_UNIPLAY_CREATE_OBJ_ERROR = 8;
        public const int ERR_DEC_UNIPLAY_CREATE_DDRAW_ERROR = 9;
        public const int ERR_DEC_UNIPLAY_CREATE_OFFSCREEN_ERROR = 10;
        public const int ERR_DEC_UNIPLAY_CREATE_SOUND_ERROR = 12;
        public const int ERR_DEC_UNIPLAY_OPEN_FILE_ERROR = 13;
        public const int ERR_DEC_UNIPLAY_SUPPORT_FILE_ONLY = 14;
        public const int ERR_DEC_UNIPLAY_SUPPORT_STREAM_ONLY = 15;
        public const int ERR_DEC_UNIPLAY_SYS_NOT_SUPPORT = 16;
        public const int ERR_DEC_UNIPLAY_FILEHEADER_UNKNOWN = 17;
        public const int ERR_DEC_UNIPLAY_VERSION_INCORRECT = 18;
        public const int ERR_DEC_UNIPLAY_INIT_DECODER_ERROR = 19;
        public const int ERR_DEC_UNIPLAY_CHECK_FILE_ERROR = 20;
        public const int ERR_DEC_UNIPLAY_INIT_TIMER_ERROR = 21;
        public const int ERR_DEC_UNIPLAY_BLT_ERROR = 22;
        public const int ERR_DEC_UNIPLAY_UPDATE_ERROR = 23;
        public const int ERR_DEC_UNIPLAY_OPEN_FILE_ERROR_MULTI = 24;
        public const int ERR_DEC_UNIPLAY_OPEN_FILE_ERROR_VIDEO = 25;
        public const int ERR_DEC_UNIPLAY_JPEG_COMPRESS_ERROR = 26;
        public const int ERR_DEC_UNIPLAY_EXTRACT_NOT_SUPPORT = 27;
        public const int ERR_DEC_UNIPLAY_EXTRACT_DATA_ERROR = 28;
        public const int ERR_DEC_UNIPLAY_SECRET_KEY_ERROR = 29;
        public const int ERR_DEC_UNIPLAY_DECODE_KEYFRAME_ERROR = 30;
        public const int ERR_DEC_UNIPLAY_NEED_MORE_DATA = 31;
        public const int ERR_DEC_UNIPLAY_INVALID_PORT = 32;
        public const int ERR_DEC_UNIPLAY_NOT_FIND = 33;
        public const int ERR_DEC_UNIPLAY_OPERTION_NOTALLOWED = 34;
        public const int ERR_DEC_UNIPLAY_FILE_WRITE_ERR = 35;
        public const int ERR_DEC_UNIPLAY_PARA_POINT_NULL = 36;
        public const int ERR_DEC_UNIPLAY_NO_DECODE = 37;
        public const int ERR_DEC_UNIPLAY_NO_STREAM = 38;
        public const int ERR_DEC_UNIPLAY_ALREADY_EXIST = 39;
        public const int ERR_DEC_UNIPLAY_BUF_EMPTY = 40;
        public const int ERR_DEC_UNIPLAY_WAITFOR_KEYFRAME = 41;
        public const int ERR_DEC_UNIPLAY_DEVICE_LOST = 42;
        public const int ERR_DEC_UNIPLAY_SURFACE_LOST = 43;
        public const int ERR_DEC_UNIPLAY_LOADDLL_FAIL = 44;
        public const int ERR_DEC_UNIPLAY_OUTOF_VIDEO_MEMORY = 45;
        public const int ERR_DEC_UNIPLAY_WINDOW_SIZE_ERROR = 46;
        public const int ERR_DEC_UNIPLAY_ERROR_MEDIA_TYPE = 47;
        public const int ERR_DEC_UNIPLAY_LOCK_ERR = 48;
        public const int ERR_DEC_UNIPLAY_INVALID_DEVICE = 49;
        public const int ERR_DEC_UNIPLAY_UNDEFINED_BEHAVIOR = 50;
        public const int ERR_DEC_UNIPLAY_DEVICE_FAILED = 51;
        public const int ERR_DEC_UNIPLAY_DEVICE_RESET = 52;
        public const int ERR_DEC_UNIPLAY_ERR_FRAME_TIME = 53;
        public const int ERR_DEC_UNIPLAY_ERR_VERSION_CMP = 54;

        /// <summary>
        /// The generic range skips 55 to 60 and resumes at 61; 99 is the catch-all unknown failure.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_ERR_FONT_PATH = 61;
        public const int ERR_DEC_UNIPLAY_ERR_STRUCT_SAME = 62;
        public const int ERR_DEC_UNIPLAY_ERR_FUNCFAIL = 63;
        public const int ERR_DEC_UNIPLAY_ERR_FONT_SIZE = 64;
        public const int ERR_DEC_UNIPLAY_ERR_DRAWHDC = 65;//添加字符时，设置hdc不成功

        public const int ERR_DEC_UNIPLAY_FAIL_UNKNOWN = 99;

        /*
        * 播放器错误码     1024-2047
        */
        public const int ERR_DEC_UNIPLAY_KDVD_GENERAL_ERROR = 1024;
        public const int ERR_DEC_UNIPLAY_KDVD_PORT = 1025;
        /// <summary>
        /// Several codes in this group reuse generic values instead of their own 1024+ slot. PARAM
        /// is 1 like ERR_DEC_UNIPLAY_PARA_OVER, MALLOC is 6 like ALLOC_MEMORY_ERROR, and
        /// IN_BUF_FULL is 11 like BUF_OVER. Mapping a returned 1, 6 or 11 back to a name therefore
        /// gives several candidates, and these constants cannot all be separate case labels in one
        /// switch.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDVD_PARAM = 1;
        public const int ERR_DEC_UNIPLAY_KDVD_MALLOC = 6;
        public const int ERR_DEC_UNIPLAY_KDVD_CREATE_THREAD = 1028;
        public const int ERR_DEC_UNIPLAY_KDVD_CREATE_DECODER = 1029;
        public const int ERR_DEC_UNIPLAY_KDVD_DEL_DECODER = 1030;
        public const int ERR_DEC_UNIPLAY_KDVD_CREATE_TIMER = 1031;
        public const int ERR_DEC_UNIPLAY_KDVD_IN_BUF_FULL = 11;
        public const int ERR_DEC_UNIPLAY_KDVD_IN_BUF_EMPTY = 1033;
        public const int ERR_DEC_UNIPLAY_KDVD_FRAME_SIZE = 1034;
        public const int ERR_DEC_UNIPLAY_KDVD_MODULE_UNINITED = 1035;
        public const int ERR_DEC_UNIPLAY_KDVD_DECODE_BUFFER_FULL = 1036;

        //MFX_GPU_OVERLAY接口错误码
        public const int ERR_DEC_UNIPLAY_MFX_GPU_MEDIA_TYPE = 1051;
        public const int ERR_DEC_UNIPLAY_MFX_GPU_NOT_INIT = 1052;
        public const int ERR_DEC_UNIPLAY_MFX_GPU_WND_INVALID = 1053;
        public const int ERR_DEC_UNIPLAY_MFX_GPU_RECT_OUTREGION = 1054;

        //CODEC CHIP errcode
        public const int ERR_DEC_UNIPLAY_KDVD_BUF_SIZE = 1100;
        public const int ERR_DEC_UNIPLAY_KDVD_ERROR = 1101;
        public const int ERR_DEC_UNIPLAY_KDVD_CODEC_BUSY = 1102;
        public const int ERR_DEC_UNIPLAY_KDVD_CODEC_EMPTY = 1103;
        public const int ERR_DEC_UNIPLAY_KDVD_CODEC_WAIT = 1104;
        public const int ERR_DEC_UNIPLAY_KDVD_LOOPBUF_EMPTY = 1105;
        public const int ERR_DEC_UNIPLAY_KDVD_CODEC_NOT_SURPPORT = 1106;
        public const int ERR_DEC_UNIPLAY_KDVD_MALLOC_CODEC = 1107;
        public const int ERR_DEC_UNIPLAY_KDVD_NO_DISPLAY = 1108;
        public const int ERR_DEC_UNIPLAY_KDVD_PERMISSION_DENIED = 1110;
        public const int ERR_DEC_UNIPLAY_KDVD_CODEC_RETRY = 1111;
        public const int ERR_DEC_UNIPLAY_KDVD_KEYFRAME_RETRY = 1112;
        public const int ERR_DEC_UNIPLAY_KDVD_MODULE_INITED = 1113;

        /*
        * 音频解码      3001-4000
        */
        public const int ERR_DEC_UNIPLAY_KDAD_ERROR = 3001;
        public const int ERR_DEC_UNIPLAY_KDAD_PARAM = 3002;
        public const int ERR_DEC_UNIPLAY_KDAD_NO_ID = 3003;
        public const int ERR_DEC_UNIPLAY_KDAD_MALLOC = 3004;
        public const int ERR_DEC_UNIPLAY_KDAD_CREATE_THREAD = 3005;
        public const int ERR_DEC_UNIPLAY_KDAD_CREATE_DECODER = 3006;
        public const int ERR_DEC_UNIPLAY_KDAD_DEL_DECODER = 3007;
        public const int ERR_DEC_UNIPLAY_KDAD_DECODE_AFRAME = 3008;
        public const int ERR_DEC_UNIPLAY_KDAD_IN_BUF_FULL = 3009;
        public const int ERR_DEC_UNIPLAY_KDAD_IN_BUF_EMPTY = 3010;
        /// <summary>
        /// Carries 1034, the same value as ERR_DEC_UNIPLAY_KDVD_FRAME_SIZE, rather than a value in
        /// the 3001 to 4000 band.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDAD_FRAME_SIZE = 1034;
        public const int ERR_DEC_UNIPLAY_KDAD_MODULE_UNINITED = 3012;
        public const int ERR_DEC_UNIPLAY_KDAD_MODULE_INITED = 3013;

        /*
        * 视频播放器   2201-2300
        */
        public const int ERR_DEC_UNIPLAY_KDVP_ERROR = 2201;
        /// <summary>
        /// The KDVP group also borrows generic values: MALLOC_MEM is 6, FUNC_NOT_SUPPORT is 34,
        /// PARAM is 1 and WINDOW_SIZE is 46. Its other codes are spread over 2001 to 2042 and 2201
        /// to 2208, not one band.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDVP_MALLOC_MEM = 6;
        public const int ERR_DEC_UNIPLAY_KDVP_FUNC_NOT_SUPPORT = 34;
        public const int ERR_DEC_UNIPLAY_KDVP_MODULE_INITED = 2204;
        public const int ERR_DEC_UNIPLAY_KDVP_MODULE_UNINITED = 2205;
        public const int ERR_DEC_UNIPLAY_KDVP_PLYERID_INVALID = 2206;
        public const int ERR_DEC_UNIPLAY_KDVP_OSDID_INVALID = 2207;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOWRECTID_INVALID = 2208;
        public const int ERR_DEC_UNIPLAY_KDVP_PARAM = 1;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOWRECT_CREATED = 2001;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOWRECT_UNCREATED = 2002;
        public const int ERR_DEC_UNIPLAY_KDVP_GRAPHCARD_CAPS = 2003;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_TEXTURE = 2004;
        public const int ERR_DEC_UNIPLAY_KDVP_COMPILE_SHADER = 2005;
        public const int ERR_DEC_UNIPLAY_KDVP_LINK_SHADER = 2006;
        public const int ERR_DEC_UNIPLAY_KDVP_FRAGMENT_LOAD = 2007;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_SCREEN = 2008;
        public const int ERR_DEC_UNIPLAY_KDVP_NO_MORE_VIDPLYER_NUM = 2009;
        public const int ERR_DEC_UNIPLAY_KDVP_PLYER_PAUSED = 2010;
        public const int ERR_DEC_UNIPLAY_KDVP_CLRMODE_SETTED = 2011;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOWRECT_DNOT_DRAW = 2012;
        public const int ERR_DEC_UNIPLAY_KDVP_NO_MORE_OSD_NUM = 2013;
        public const int ERR_DEC_UNIPLAY_KDVP_OSD_SET_HIDE = 2014;
        public const int ERR_DEC_UNIPLAY_KDVP_OPEN_DISPLAY = 2015;
        public const int ERR_DEC_UNIPLAY_KDVP_CHOOSE_VISUAL = 2016;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_CONTEXT = 2017;
        public const int ERR_DEC_UNIPLAY_KDVP_MAKE_CURRENT_RC = 2018;
        public const int ERR_DEC_UNIPLAY_KDVP_WND_STYLE = 2019;
        public const int ERR_DEC_UNIPLAY_KDVP_CHOOSE_FORMAT = 2020;
        public const int ERR_DEC_UNIPLAY_KDVP_SET_FORMAT = 2021;
        public const int ERR_DEC_UNIPLAY_KDVP_SET_RENDERTYPE = 2022;
        public const int ERR_DEC_UNIPLAY_KDVP_FOUND_VPWND_OF_VIDPLYER = 2023;
        public const int ERR_DEC_UNIPLAY_KDVP_HAVE_NO_OSDLAYER_OF_VPWND = 2024;
        public const int ERR_DEC_UNIPLAY_KDVP_THIS_THREAD_CREATED_PLYER = 2025;
        public const int ERR_DEC_UNIPLAY_KDVP_NO_MORE_SHOWRECT_NUM = 2026;
        public const int ERR_DEC_UNIPLAY_KDVP_NOT_RIGHT_THREAD_ID = 2027;
        public const int ERR_DEC_UNIPLAY_KDVP_GET_SWSCONTEXT = 2028;
        public const int ERR_DEC_UNIPLAY_KDVP_NO_MORE_WND = 2029;
        public const int ERR_DEC_UNIPLAY_KDVP_MAKE_CURRENT = 2030;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_PROGRAM = 2031;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_SHADER = 2032;
        public const int ERR_DEC_UNIPLAY_KDVP_ATTACH_SHADER = 2033;
        public const int ERR_DEC_UNIPLAY_KDVP_GET_PROGRAM_SHADER = 2034;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOWRECT_DEATCH_WND = 2035;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_OPENGL_OBJ = 2036;
        public const int ERR_DEC_UNIPLAY_KDVP_GET_XWINDOW_ATTRI = 2037;
        public const int ERR_DEC_UNIPLAY_KDVP_WINDOW_SIZE = 46;
        public const int ERR_DEC_UNIPLAY_KDVP_SHOULD_DEL_PLYER = 2039;
        public const int ERR_DEC_UNIPLAY_KDVP_CREATE_VPWND = 2040;
        public const int ERR_DEC_UNIPLAY_KDVP_OPENGL_FUN_NOT_SUPPORT = 2041;
        public const int ERR_DEC_UNIPLAY_KDVP_VP_CREATED = 2042;

        /*IOS OPENGL显示模块错误值*/
        public const int ERR_DEC_UNIPLAY_KDVP_EARLY_INIT = 2100;//in IOS,either client have to init before the first player or can't draw opengl

        /*ANDROID 显示模块错误值*/
        public const int ERR_DEC_UNIPLAY_KDVP_ATTACH_THREAD_TO_JVM = 2101;
        public const int ERR_DEC_UNIPLAY_KDVP_FOUND_VPGLSURFACEVIEW = 2102;
        public const int ERR_DEC_UNIPLAY_KDVP_REG_JNI = 2103;
        public const int ERR_DEC_UNIPLAY_KDVP_DIDNOT_RENDER = 2104;//if didn't render when createsurface,opengl sdk thinks Viewfinder was destroyed.So,we have a empty render mothod

        //DDRAW 错误码
        public const int ERR_DEC_UNIPLAY_KDVP_DDRAW_EXCLUSIVEMODEALREADYSET = 2142; //ddraw独占模式已经设置过,设置失败
        public const int ERR_DEC_UNIPLAY_KDVP_SURFACE = 2143; //ddraw独占模式下supersurface已存在


        /* 音频采集 4001-5000*/
        public const int ERR_DEC_UNIPLAY_KDAC_ERROR = 4001;
        public const int ERR_DEC_UNIPLAY_KDAC_OPEN_AC = 4002;
        public const int ERR_DEC_UNIPLAY_KDAC_CREATED = 4003;
        public const int ERR_DEC_UNIPLAY_KDAC_DEVID_INVALID = 4004;
        public const int ERR_DEC_UNIPLAY_KDAC_DEV_EXISTED = 4005;
        public const int ERR_DEC_UNIPLAY_KDAC_MALLOC = 4006;
        public const int ERR_DEC_UNIPLAY_KDAC_NO_DEV = 4007;
        public const int ERR_DEC_UNIPLAY_KDAC_AUD_CAP_OTHER_ERR = 4008;
        public const int ERR_DEC_UNIPLAY_KDAC_AUDDEV_PARAM = 4009;
        public const int ERR_DEC_UNIPLAY_KDAC_PARAM = 4010;
        public const int ERR_DEC_UNIPLAY_KDAC_CREATE_DEV = 4011;
        public const int ERR_DEC_UNIPLAY_KDAC_CREATE_THREAD = 4012;
        public const int ERR_DEC_UNIPLAY_KDAC_MODULE_UNINITED = 4013;
        public const int ERR_DEC_UNIPLAY_KDAC_MODULE_INITED = 4014;
        public const int ERR_DEC_UNIPLAY_KDAC_NEED_RESET = 4015;
        /// <summary>
        /// Codes at 4100 and above follow a gap after 4015 in this group.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDAC_WARN_CAP_RENDER_FAILED = 4100;
        public const int ERR_DEC_UNIPLAY_KDAC_WARN_CAP_NOSURPPORT = 4101;
        public const int ERR_DEC_UNIPLAY_KDAC_OUTBUF_EMPTY = 4102;


        /* 音频播放 5001-6000 */
        public const int ERR_DEC_UNIPLAY_KDAP_ERROR = 5001;
        public const int ERR_DEC_UNIPLAY_KDAP_PARAM = 5002;
        public const int ERR_DEC_UNIPLAY_KDAP_MODULE_UNINITED = 5003;
        public const int ERR_DEC_UNIPLAY_KDAP_STREAMID_INVALID = 5004;
        public const int ERR_DEC_UNIPLAY_KDAP_NO_STREAM = 5005;
        public const int ERR_DEC_UNIPLAY_KDAP_STREAM_FULL = 5006;
        /// <summary>
        /// Shares 6 with ERR_DEC_UNIPLAY_ALLOC_MEMORY_ERROR; the other playback codes lie in 5001
        /// to 5024.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDAP_MALLOC_FAIL = 6;
        public const int ERR_DEC_UNIPLAY_KDAP_CREATE_DEV = 5008;
        public const int ERR_DEC_UNIPLAY_KDAP_OPEN_SND = 5009;
        public const int ERR_DEC_UNIPLAY_KDAP_BUF_FULL = 5010;
        public const int ERR_DEC_UNIPLAY_KDAP_IO_RESET = 5011;
        public const int ERR_DEC_UNIPLAY_KDAP_AP_CODEC_CONTROL = 5012;
        public const int ERR_DEC_UNIPLAY_KDAP_FRAME_BUF_EMPTY = 5013;
        public const int ERR_DEC_UNIPLAY_KDAP_CREATE_THREAD = 5014;
        public const int ERR_DEC_UNIPLAY_KDAP_AUDDEV_PARAM = 5015;
        public const int ERR_DEC_UNIPLAY_KDAP_OPEN_MIXER = 5016;
        public const int ERR_DEC_UNIPLAY_KDAP_ATTACH_MIXER = 5017;
        public const int ERR_DEC_UNIPLAY_KDAP_LOAD_MIXER = 5018;
        public const int ERR_DEC_UNIPLAY_KDAP_REGISTER_MIXER = 5019;
        public const int ERR_DEC_UNIPLAY_KDAP_FOUND_MASTER = 5020;
        public const int ERR_DEC_UNIPLAY_KDAP_STREAM_MUTEX = 5021;
        public const int ERR_DEC_UNIPLAY_KDAP_FRAMELEN = 5022;
        public const int ERR_DEC_UNIPLAY_KDAP_MODULE_INITED = 5023;
        public const int ERR_DEC_UNIPLAY_KDAP_STOP_SOUND = 5024;



        /* 音频编码6001 - 7000 */
        public const int ERR_DEC_UNIPLAY_KDAE_ERROR = 6001;
        public const int ERR_DEC_UNIPLAY_KDAE_PARAM = 6002;
        public const int ERR_DEC_UNIPLAY_KDAE_NO_ID = 6003;
        public const int ERR_DEC_UNIPLAY_KDAE_MALLOC = 6004;
        public const int ERR_DEC_UNIPLAY_KDAE_CREATE_THREAD = 6005;
        public const int ERR_DEC_UNIPLAY_KDAE_CREATE_DECODER = 6006;
        public const int ERR_DEC_UNIPLAY_KDAE_DEL_DECODER = 6007;
        public const int ERR_DEC_UNIPLAY_KDAE_DECODE_AFRAME = 6008;
        public const int ERR_DEC_UNIPLAY_KDAE_IN_BUF_FULL = 6009;
        public const int ERR_DEC_UNIPLAY_KDAE_IN_BUF_EMPTY = 6010;
        /// <summary>
        /// Like the KDAD frame-size code, this one is 1034, not a value in the 6001 to 7000 band.
        /// </summary>
        public const int ERR_DEC_UNIPLAY_KDAE_FRAME_SIZE = 1034;
        public const int ERR_DEC_UNIPLAY_KDAE_MODULE_UNINITED = 6012;
        public const int ERR_DEC_UNIPLAY_KDAE_MODULE_INITED = 6013;

        /* 视频捕获 7001-8000 */
        public const int ERR_DEC_UNIPLAY_KDVC_ERROR = 7001;
        public const int ERR_DEC_UNIPLAY_KDVC_PARAM = 7002;
        public const int ERR_DEC_UNIPLAY_KDVC_INIT = 7003;
        public const int ERR_DEC_UNIPLAY_KDVC_ENUM = 7004;
        public const int ERR_DEC_UNIPLAY_KDVC_START = 7005;
        public const int ERR_DEC_UNIPLAY_KDVC_GETPIN = 7006;
        public const int ERR_DEC_UNIPLAY_KDVC_RENDER = 7007;
        public const int ERR_DEC_UNIPLAY_KDVC_GETCAPBILITY = 7008;
        public const int ERR_DEC_UNIPLAY_KDVC_SETCAPBILITY = 7009;
        public const int ERR_DEC_UNIPLAY_KDVC_DEVICE = 7010;

        //MEDIASWITCH error code
        public const int ERR_DEC_MS_PARAM = 20001;
        public const int ERR_DEC_MS_NOCREATE = 20002;
        public const int ERR_DEC_MS_MAXCREATE = 20003;
        public const int ERR_DEC_MS_MEM = 20004;
        public const int ERR_DEC_MS_UNSUPPORT = 20005;
        public const int ERR_DEC_MS_UNKNOWN = 20006;
        public const int ERR_DEC_MS_SOCKET = 20007;
        public const int ERR_DEC_MS_CONNECTTIMEOUT = 20008;
        public const int ERR_DEC_MS_CONNECTIONCLOSE = 20009;
        public const int ERR_DEC_MS_AGAIN = 20010;
        public const int ERR_DEC_MS_CONNECT = 20011;
        public const int ERR_DEC_MS_LISTEN = 20012;
        public const int ERR_DEC_MS_TASKCREATE = 20013;
        public const int ERR_DEC_MS_NOTRTP = 20014;
        public const int ERR_DEC_MS_SEMCREATE = 20015;
        public const int ERR_DEC_MS_NOINIT = 20016;
        public const int ERR_DEC_MS_BINDSOCKET = 20017;
        public const int ERR_DEC_MS_FRAMEFULL = 20018;
        public const int ERR_DEC_MS_PAYLOAD = 20019;
        public const int ERR_DEC_MS_FRAMELIST = 20020;
        public const int ERR_DEC_MS_NOSTREAM = 20021;
        public const int ERR_DEC_MS_GETAGAIN = 20022;
        public const int ERR_DEC_MS_READSLOW = 20023;
        public const int ERR_DEC_MS_DATA = 20024;
        public const int ERR_DEC_MS_NOKEYFRAME = 20025;
        public const int ERR_DEC_MS_NOTSTART = 20026;
        public const int ERR_DEC_MS_FRAMELISTFULL = 20027;
        public const int ERR_DEC_MS_CREATEAGAIN = 20028;
        public const int ERR_DEC_MS_SPACEFULL = 20029;
        public const int ERR_DEC_MS_FRAME_LIST_FULL = 20030;
        public const int ERR_DEC_MS_TCP_SEND = 20031;
        public const int ERR_DEC_MS_HASH_ERR = 20032;
        public const int ERR_DEC_MS_BIND_FAILED = 20033;
        public const int ERR_DEC_MS_INPROCESS = 20034;
        public const int ERR_DEC_MS_ACCEPTTIMEOUT = 20035;
        public const int ERR_DEC_MS_BIND_INUSE = 20036;
        public const int ERR_DEC_MS_UNSUPPORT_PSSTREAMID = 20037;
        public const int ERR_DEC_MS_SEM_TIMEOUT = 20028;

        //DEC error code
        public const int ERR_DEC_INIT_FAILED = 30001;
        public const int ERR_DEC_INVALID_HANDLE = 30002;
        public const int ERR_DEC_NO_VALID_HANDLE = 30003;
        public const int ERR_DEC_CREATE_PLAYER_FAILED = 30004;
        public const int ERR_DEC_RTPDATA_ERROR = 30005;
        public const int ERR_DEC_SETRTSPURL_FAILED = 30006;
        public const int ERR_DEC_RTSPSTART_FAILED = 30007;
        public const int ERR_DEC_UNIPLAY_NOTINIT = 30008;
        public const int ERR_DEC_UNIPLAY_GETPORT_FAILED = 30009;
        public const int ERR_DEC_MEDIASWITCH_NOTINIT = 30010;

        /// <summary>
        /// Gives DEC_OK an enum type. Both hold 0, so comparing (DEC_RET_CODE)ret with
        /// DEC_RET_CODE.DEC_OK gives the same answer as comparing ret with DEC_OK.
        /// </summary>
        public enum DEC_RET_CODE
        {
            DEC_OK = DecSdk.DEC_OK,
        }

        /// <summary>
        /// Input for DEC_StartPlayRtspTcp, passed by value so the marshaler builds a native copy
        /// for the call. Sequential layout with Pack = 8 mirrors a native struct, so fields must
        /// keep their order and types. [Serializable] plays no part in this marshaling.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecPlayRtspTcpParam
        {
            public int nChnId;
            public int nAudioChnNum;
            /// <summary>
            /// Embedded inline, not as a pointer, so its 642 bytes of fixed strings sit directly in
            /// this struct.
            /// </summary>
            public TDecRtspParam tRtspParam;
            public TDecDecodeParam tDecodeParam;
            /// <summary>
            /// Marshaled as a native function pointer. The marshaler does not keep the delegate
            /// alive after the call, so the caller must hold a reference to it for as long as
            /// native code may invoke it, or the garbage collector can reclaim it.
            /// </summary>
            public pfPlayCallBack pPlayCB;
            public IntPtr pContext;
            /// <summary>
            /// A 4-byte int used as a flag rather than a bool, which keeps the field the same size
            /// as a native int.
            /// </summary>
            public int bDisableDrawCallBack;//1 禁用,0 可用
            public EStreamType eStreamType;
        }

        /// <summary>
        /// Input for DEC_StartPlayRtspUdp: RTSP login data plus local and remote RTP endpoints.
        /// Unlike the TCP variant it carries no callback or context fields, so callbacks for such a
        /// stream are attached with DEC_SetPlayCallBack and DEC_SetRawDataCallBack, using the
        /// returned handle.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecPlayRtspUdpParam
        {
            public int nChnId;
            public int nAudioChnNum;
            public TDecRtspUdpParam tRtspUdpParam;
            public TDecDecodeParam tDecodeParam;
        }

        /// <summary>
        /// Input for DEC_StartPlayRtp. It has RTP endpoints only, with no RTSP login data and no
        /// callback fields.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecPlayRtpParam
        {
            public int nChnId;
            public int nAudioChnNum;
            public TDecRtpParam tRtpParam;
            public TDecDecodeParam tDecodeParam;
        }

        /// <summary>
        /// Status callback type, invoked by native code. The info struct arrives by value, so the
        /// handler gets a copy, and changing it does not affect native state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void pfPlayCallBack(TDecCallBackInfo tCallBackInfo);

        /// <summary>
        /// Frame callback type. dwHandle identifies the stream the frame came from. TDecRawData
        /// arrives by value, but its pData is a raw pointer into memory the marshaler does not
        /// manage. If the bytes must outlive the callback, copy them with Marshal.Copy using
        /// dwDataSize.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void pfRawDataCallBack(uint dwHandle, TDecRawData tRawData, IntPtr pContext);

        /// <summary>
        /// Payload of pfPlayCallBack. dwHandle matches the value written by a Start call, and
        /// ePlayState is read through EPLAYSTATE. pParam is an untyped pointer that this class does
        /// not interpret.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecCallBackInfo
        {
            public uint dwHandle;
            public EPLAYSTATE ePlayState;
            public IntPtr pContext;
            public IntPtr pParam;
        }

        /// <summary>
        /// Decode and display settings shared by all three start structs; it is embedded by value
        /// in each.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecDecodeParam
        {
            public IntPtr hWnd;
            /// <summary>
            /// A 4-byte int flag, as with the other b-prefixed fields.
            /// </summary>
            public int bHardwareAccelerate;
            public EDecodeMode eDecodeMode;
            /// <summary>
            /// The 8-byte TDecSyncAudio sits inline between eDecodeMode and dwDecDelay.
            /// </summary>
            public TDecSyncAudio tSyncAudio;
            public uint dwDecDelay;
            //其他功能
            public int bEnableAudioReEnc;
            /// <summary>
            /// Has no access modifier, so it is private and cannot be set by callers. It still
            /// occupies 4 bytes of the marshaled layout, and in any instance built outside the
            /// struct it stays 0, which is MEDIATYPE_PCMU.
            /// </summary>
            EMediaType eAudioReEncType;
        }

        /// <summary>
        /// Two 4-byte fields, 8 bytes in total, embedded by value in TDecDecodeParam.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecSyncAudio
        {
            public int bSyncToAudio;
            public ESyncAudioType eSyncAudioType;
        }

        /// <summary>
        /// Local endpoint first, then remote. Each TDecRtpNetParam is 16 bytes, so this block is 32
        /// bytes inline.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRtpParam //RTP状态
        {
            public TDecRtpNetParam tLocalRtpNetParam;
            public TDecRtpNetParam tRemoteRtpNetParam;
        }

        /// <summary>
        /// Strings are marshaled as fixed inline ANSI char arrays, not pointers. ByValTStr
        /// truncates to SizeConst - 1 characters and writes a terminating zero, so at most 64
        /// characters of user name or password and 511 of URL reach native code. Longer input is
        /// cut without an error. The whole struct is 65 + 65 + 512 = 642 bytes.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRtspParam
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEC_MAXLEN_64 + 1)]
            public string szUserName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEC_MAXLEN_64 + 1)]
            public string szPassword;
            //视频URL
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEC_MAXLEN_512)]
            public string szRtspURL;
        }

        /// <summary>
        /// The 642-byte RTSP block is followed by the RTP block. Since 642 is not a multiple of 4,
        /// two padding bytes precede tRtpParam so that its uint fields are aligned as native code
        /// expects.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRtspUdpParam
        {
            public TDecRtspParam tRtspParam;//rtsp状态
            public TDecRtpParam tRtpParam;
        }

        /// <summary>
        /// Frame descriptor received in pfRawDataCallBack. On 64-bit, pData takes 8 bytes, the uint
        /// fields fill offsets 8 to 31, ullRawTimeStamp lands on offset 32 without padding, the
        /// 6-byte union follows at 40, and wReverse follows at 46.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRawData
        {
            public IntPtr pData;
            public uint dwPreBufSize;
            //音频、视频
            public uint dwDataSize;
            /// <summary>
            /// Private like eAudioReEncType, so callers cannot read it from a received frame. It
            /// still fills offset 16 on 64-bit and keeps dwFrameID and the later fields at their
            /// native offsets.
            /// </summary>
            EDataFormat eDataFormat;
            //帧序号（VIDEO\AUDIO）
            public uint dwFrameID;
            //时间戳（单调递增，仅140语音播报使用）
            public uint dwTimeStamp;
            public uint dwSSRC;
            public ulong ullRawTimeStamp;
            public TDecRawDataUnion unionDecRaw;
            /// <summary>
            /// Marshaled as four inline ushorts (8 bytes). A struct received from native code gets
            /// a 4-element array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ushort[] wReverse;
        }

        /// <summary>
        /// Explicit layout overlays a video view and an audio view on the same 6 bytes, so only one
        /// view is meaningful for a given frame. For example, stored bytes 01 19 give byKeyFrame 1
        /// and byFrameRate 25, but read as wChannel they give 0x1901 = 6401 on little-endian.
        /// wVideoWidth shares bytes with wSample, and wVideoHeight with wSamplebit.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Pack = 1)]
        public struct TDecRawDataUnion
        {
            //video field
            [FieldOffset(0)]
            public byte byKeyFrame;
            [FieldOffset(1)]
            public byte byFrameRate;
            [FieldOffset(2)]
            public ushort wVideoWidth;
            [FieldOffset(4)]
            public ushort wVideoHeight;
            //audio field
            [FieldOffset(0)]
            public ushort wChannel;
            [FieldOffset(2)]
            public ushort wSample;
            [FieldOffset(4)]
            public ushort wSamplebit;
        }

        /// <summary>
        /// 16 bytes: a 32-bit address followed by three 4-byte port pairs for video, first audio
        /// and second audio.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRtpNetParam
        {
            /// <summary>
            /// Plain 32-bit integer, not a dotted string.
            /// </summary>
            public uint dwIp;//IP地址
            public TDecRtpPort tVideoRtpPort;//视频RTP状态
            public TDecRtpPort tAudioRtpPort;//音频RTP状态
            public TDecRtpPort tAudio2RtpPort;//音频RTP状态
        }

        /// <summary>
        /// A pair of 16-bit ports (0 to 65535), 4 bytes in total, which keeps every field of
        /// TDecRtpNetParam 4-byte aligned.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct TDecRtpPort
        {
            public ushort wRtpPort;//rtp端口
            public ushort wRtcpPort;//rtcp端口
        }

        /// <summary>
        /// Library-wide setup. Check its result against DEC_OK before starting a stream.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_Init();

        /// <summary>
        /// Library-wide teardown, the counterpart to DEC_Init.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_Cleanup();

        /// <summary>
        /// The struct is copied by value into native layout for the call, including the inline
        /// strings and a function pointer for pPlayCB. ref UInt32 becomes a pointer to a 4-byte
        /// variable that receives the stream handle. C# requires that variable to be assigned
        /// first, for example to 0. The handle is meaningful only if the call returns DEC_OK.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_StartPlayRtspTcp(TDecPlayRtspTcpParam tPlayRtspTcpParam, ref UInt32 pdwHandle);

        /// <summary>
        /// Same handle contract as the TCP variant. Callbacks are registered afterwards with the
        /// handle.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_StartPlayRtspUdp(TDecPlayRtspUdpParam tPlayRtspUdpParam, ref UInt32 pdwHandle);

        /// <summary>
        /// Same handle contract; the stream is described only by RTP endpoints.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_StartPlayRtp(TDecPlayRtpParam tPlayRtpParam, ref UInt32 pdwHandle);

        /// <summary>
        /// Takes a handle produced by one of the Start calls.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_StopPlay(UInt32 dwHandle);

        /// <summary>
        /// The enum is marshaled as its 4-byte int value, so it must hold one of the members 1 to
        /// 4.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_PlayAudio(UInt32 dwHandle, EPlayAudioType ePlayAudioType);

        /// <summary>
        /// The function pointer is registered for later invocation. The delegate instance passed
        /// here must therefore stay referenced from managed code while callbacks can still arrive;
        /// a lambda passed inline with no stored reference can be collected.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_SetPlayCallBack(uint dwHandle, pfPlayCallBack pPlayCB, IntPtr pContext);

        /// <summary>
        /// Same lifetime rule as DEC_SetPlayCallBack: keep the pfRawDataCallBack instance
        /// referenced while frames can still be delivered for dwHandle.
        /// </summary>
        [DllImport(dllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DEC_SetRawDataCallBack(uint dwHandle, pfRawDataCallBack pRawDataCB, IntPtr pContext);

    }
}
