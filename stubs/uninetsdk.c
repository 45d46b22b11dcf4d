/*
 * Stand-in for uninetsdk, the vendor's network SDK, and for the NVR behind it.
 * Neither can be had here: this file keeps one NVR in memory, reached at
 * 127.0.0.1 port 80, with four channels (two online PTZ cameras, one offline
 * camera, one idle channel). Only the calls that NetsdkDemo makes are here,
 * with the structs of NetSdk.cs mirrored byte for byte. Each call prints one
 * line to stderr. SIGHUP restarts the NVR: every session ends and each
 * registered state callback is told NVRSTATE_DISCONNECTED.
 */
#include <arpa/inet.h>
#include <pthread.h>
#include <semaphore.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define NET_OK                          0
#define ERR_NET_ALREADY_ACT             9
#define ERR_NET_USERNAME_ERR            202
#define ERR_NET_PASS_ERR                204
#define ERR_NET_USER_USERS_TOPLIMIT     241
#define ERR_NET_USER_DEV_SYS_NOACTIVE   1216
#define ERR_NET_USER_NAME_NULL          1218
#define ERR_NET_USER_PASS_NULL          1219
#define ERR_NET_VTDU_DEV_OFFLINE        2205
#define ERR_NET_INVALID_HANDLE          6001
#define ERR_NET_INVALID_PARAM           6002
#define ERR_NET_CONNECT_FAILED          6007

#define NVRSTATE_DISCONNECTED           1
#define DEVERRNO_CONNECTFAILED          2
#define DEVTYPE_IPC                     1

enum
{
    PTZCMD_MOVEUP = 1, PTZCMD_MOVEDOWN, PTZCMD_MOVELEFT, PTZCMD_MOVERIGHT,
    PTZCMD_MOVELEFTUP, PTZCMD_MOVELEFTDOWN, PTZCMD_MOVERIGHTUP, PTZCMD_MOVERIGHTDOWN,
    PTZCMD_MOVESTOP, PTZCMD_RESET,
    PTZCMD_ZOOMTELE = 19, PTZCMD_ZOOMWIDE, PTZCMD_ZOOMSTOP,
    PTZCMD_WIPEROPEN = 24, PTZCMD_WIPERCLOSE,
    PTZCMD_PANPOSION_SET = 36, PTZCMD_TILTPOSION_SET,
};

#define NVR_PORT        80
#define NVR_CHN_NUM     4
#define SESSION_MAX     128
#define PAN_MAX         36000   /* hundredths of a degree, wraps */
#define TILT_MAX        9000
#define RATIO_MIN       100     /* hundredths of the zoom ratio */
#define RATIO_MAX       6200
#define SPEED_MAX       100

#pragma pack(push, 1)
typedef struct
{
    int bDevOnline, bIsRecording, bMoveDetect, bVideoLost, bAlmIn, bSmart, bAccessProtect;
    int eDevErrNo;
} TNetChnState;

typedef struct
{
    int nId;
    int nDevId;
    char szAlias[97];
    int nVideoSourceId;
    int bIdle;
    int bNewAdd;
    TNetChnState tChnState;
} TNetChnInfo;

typedef struct
{
    int bSupActive, bActive, bSupSetAddr;
    uint32_t dwSubnetMask;
    char szSubnetMask[65];
    uint32_t dwDefGateway;
    char szDefGateway[65];
    char szExtProtoVer[65];
    char szMac[33];
    char szSecureCode[65];
    int eActiveState;
} TNetDevExtInfo;

typedef struct
{
    uint32_t dwIp;
    char szIp[65];
    int eProtoType;
    uint16_t wProtoPort;
    int bSSL;
    uint16_t wVideoEncChnNum, wVideoSrcMaxNum, wAudioEncNum, wAudioDecNum;
    char szDevModel[33];
    char szManufacturer[33];
    char szUuid[129];
    int eDevType;
    char szSoftVer[64];
    TNetDevExtInfo tDevExtInfo;
} TNetDevInfo;

typedef struct
{
    TNetChnInfo tChnInfo;
    TNetDevInfo tDevInfo;   /* TNetDevItem holds only this */
} TNetChnItem;

typedef struct
{
    uint32_t dwChnMask;
    int nChnIdStart;
    int nChnIdEnd;
    char szChnId[256];
} TNetGetNvrChnList;

typedef struct
{
    uint16_t wChnNum;
    TNetChnItem *patChnItem;
} TNetNvrChnList;

typedef struct
{
    int nChnId;
    int eRtspTransType;
    int nVideoEncNum;
    int anVideoEncId[4];
    int nAudioEncNum;
    int anAudioSrcId[4];
    int bCustomRtspUrl;
} TNetGetRtspRealStreamUrlParam;

typedef struct
{
    char szRtspUrl[257];
    int nRtspPort;
} TNetRtspRealStreamUrl;

typedef struct
{
    uint32_t dwHorizontal;
    int nVertical;
    uint32_t dwRatio;
    uint8_t bymutiple;
    char szEvtType[32];
} TNetHorVerZoomParam;

typedef struct
{
    uint32_t dwNvrIp;
    int bEnableIPv6;
    uint16_t awNvrIPv6[8];
    uint16_t wPort;
    char szUserName[97];
    char szPwd[17];
    char szEmail[33];
    int eGuiLangType;
    int bEnableWebsocket;
    int bEnableHttps;
    int eUserPwdType;
} TNetLoginInfo;

typedef struct
{
    char szDevModel[64];
    int bActive;
    int nMaxChnNum;
    int anOther[70];
} TNetNvrCap;

typedef struct
{
    uint32_t dwNvrStateMask, dwRealLogTimeStamp, dwRealLogNum, dwRealStateNum;
    int nNvrNtyEventNum;
    int bFaceSnapChanged;
    char szFaceSnapChnId[128];
    int bCarSnapChanged;
    char szCarSnapChnId[128];
    int bAiuCfgChanged;
    char szAiuCfgChnId[128];
    int bNvrAlarmChanged;
    int bChnAlarmChanged;
    char szChnAlarmChnId[128];
    char szChnListChnId[512];
    int bEnableAudCall;
} TNetNvrState;

typedef struct
{
    int nX, nY, nZ;
} TNetPtzCoordinateCfg;

typedef struct
{
    int nChnId;
    int ePtzCmd;
    int nIspSpeed, nPanSpeed, nTilSpeed;
    int nNumber;
    int nX, nY;
    int nWidth, nHeight, nWinWidth, nWinHeight;
} TNetPtzCtrl;

typedef struct
{
    uint32_t dwX, dwY;
    int nHangleMin, nHangleMax, nVangleMin, nVangleMax;
} TNetPtzHVangle;

typedef struct
{
    uint32_t dwRatio;
    int nRatioMin, nRatioMax;
    char szEvtType[32];
} TNetPtzRatio;
#pragma pack(pop)

typedef void (*pfNvrStateCallBack)(uint32_t dwHandle, TNetNvrState tNvrState);

typedef struct
{
    const char *szModel;        /* NULL: idle channel */
    int bOnline;
    /* ptz: position when last folded, and speed in hundredths a second */
    double dPan, dTilt, dRatio;
    double dPanSpeed, dTiltSpeed, dZoomSpeed;
    double dTime;
    int bWiper;
} TChn;

typedef struct
{
    uint32_t dwHandle;          /* 0: free */
    uint32_t dwNvrIp;
    int nPtzChnId;
    pfNvrStateCallBack pfFun;
} TSession;

static pthread_mutex_t g_tLock = PTHREAD_MUTEX_INITIALIZER;
static int g_bActive;
static char g_szUserName[97];
static char g_szPwd[17];
static uint32_t g_dwLastHandle;
static TSession g_atSession[SESSION_MAX];
static TChn g_atChn[NVR_CHN_NUM] =
{
    { "PTZ-D2040", 1, 0, 0, RATIO_MIN },
    { "PTZ-D4060", 1, 0, 0, RATIO_MIN },
    { "IPC-B2120", 0, 0, 0, RATIO_MIN },
    { NULL, 0, 0, 0, RATIO_MIN },
};
static sem_t g_tRestartSem;

static const char *ipstr(uint32_t dwIp)
{
    static __thread char szIp[INET_ADDRSTRLEN];
    struct in_addr tAddr = { dwIp };
    return inet_ntop(AF_INET, &tAddr, szIp, sizeof(szIp));
}

static int reached(uint32_t dwIp, uint16_t wPort)
{
    return dwIp == htonl(INADDR_LOOPBACK) && ntohs(wPort) == NVR_PORT;
}

static TSession *session(uint32_t dwHandle)
{
    for (int i = 0; dwHandle != 0 && i < SESSION_MAX; i++)
    {
        if (g_atSession[i].dwHandle == dwHandle)
        {
            return &g_atSession[i];
        }
    }
    return NULL;
}

static double now(void)
{
    struct timespec tTs;
    clock_gettime(CLOCK_MONOTONIC, &tTs);
    return tTs.tv_sec + tTs.tv_nsec / 1e9;
}

static double clamp(double d, double dMin, double dMax)
{
    return d < dMin ? dMin : d > dMax ? dMax : d;
}

/* brings a camera's position up to now from the moves under way */
static void fold(TChn *ptChn)
{
    double dNow = now(), dElapsed = dNow - ptChn->dTime;
    ptChn->dPan += ptChn->dPanSpeed * dElapsed;
    ptChn->dPan -= PAN_MAX * (int)(ptChn->dPan / PAN_MAX);
    if (ptChn->dPan < 0)
    {
        ptChn->dPan += PAN_MAX;
    }
    ptChn->dTilt = clamp(ptChn->dTilt + ptChn->dTiltSpeed * dElapsed, 0, TILT_MAX);
    ptChn->dRatio = clamp(ptChn->dRatio + ptChn->dZoomSpeed * dElapsed, RATIO_MIN, RATIO_MAX);
    ptChn->dTime = dNow;
}

/* NET_OK where a channel has an online camera */
static int online(int nChnId)
{
    if (nChnId < 1 || nChnId > NVR_CHN_NUM)
    {
        return ERR_NET_INVALID_PARAM;
    }
    return g_atChn[nChnId - 1].szModel != NULL && g_atChn[nChnId - 1].bOnline ? NET_OK : ERR_NET_VTDU_DEV_OFFLINE;
}

/* the online camera of a channel, made the session's current ptz channel */
static int ptzchn(TSession *ptSession, int nChnId, TChn **pptChn)
{
    int nRet = online(nChnId);
    if (nRet == NET_OK)
    {
        ptSession->nPtzChnId = nChnId;
        *pptChn = &g_atChn[nChnId - 1];
        fold(*pptChn);
    }
    return nRet;
}

static void restarted(int nSig)
{
    (void)nSig;
    sem_post(&g_tRestartSem);
}

/* the NVR restarts: sessions end, then each callback is called, under no lock */
static void *restarter(void *pArg)
{
    (void)pArg;
    for (;;)
    {
        TSession atEnded[SESSION_MAX];
        int nEnded = 0;
        while (sem_wait(&g_tRestartSem) != 0)
        {
        }
        pthread_mutex_lock(&g_tLock);
        for (int i = 0; i < SESSION_MAX; i++)
        {
            if (g_atSession[i].dwHandle != 0 && g_atSession[i].pfFun != NULL)
            {
                atEnded[nEnded++] = g_atSession[i];
            }
            g_atSession[i].dwHandle = 0;
        }
        pthread_mutex_unlock(&g_tLock);
        fprintf(stderr, "NVR restart: %d callbacks\n", nEnded);
        for (int i = 0; i < nEnded; i++)
        {
            TNetNvrState tState;
            memset(&tState, 0, sizeof(tState));
            tState.dwNvrStateMask = NVRSTATE_DISCONNECTED;
            fprintf(stderr, "NVR state callback(handle=%u, mask=%u)\n", atEnded[i].dwHandle, tState.dwNvrStateMask);
            atEnded[i].pfFun(atEnded[i].dwHandle, tState);
        }
    }
    return NULL;
}

int NET_Init(void)
{
    static int bInit;
    pthread_mutex_lock(&g_tLock);
    if (!bInit)
    {
        struct sigaction tAct;
        pthread_t tThread;
        memset(&tAct, 0, sizeof(tAct));
        tAct.sa_handler = restarted;
        tAct.sa_flags = SA_RESTART;
        sem_init(&g_tRestartSem, 0, 0);
        sigaction(SIGHUP, &tAct, NULL);
        pthread_create(&tThread, NULL, restarter, NULL);
        pthread_detach(tThread);
        bInit = 1;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_Init() = 0\n");
    return NET_OK;
}

int NET_GetNvrCap(uint32_t dwNvrIp, uint16_t wPort, TNetNvrCap *ptNvrCap)
{
    int nRet = ERR_NET_CONNECT_FAILED, bActive;
    pthread_mutex_lock(&g_tLock);
    bActive = g_bActive;
    if (reached(dwNvrIp, wPort))
    {
        memset(ptNvrCap, 0, sizeof(*ptNvrCap));
        strcpy(ptNvrCap->szDevModel, "NVR-S04");
        ptNvrCap->bActive = g_bActive;
        ptNvrCap->nMaxChnNum = NVR_CHN_NUM;
        nRet = NET_OK;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetNvrCap(ip=%s, port=%u) = %d, active=%d\n", ipstr(dwNvrIp), ntohs(wPort), nRet, bActive);
    return nRet;
}

int NET_Active(TNetLoginInfo tLoginInfo, uint32_t *pdwHandle)
{
    int nRet = NET_OK;
    (void)pdwHandle;
    pthread_mutex_lock(&g_tLock);
    if (!reached(tLoginInfo.dwNvrIp, tLoginInfo.wPort))
    {
        nRet = ERR_NET_CONNECT_FAILED;
    }
    else if (g_bActive)
    {
        nRet = ERR_NET_ALREADY_ACT;
    }
    else if (tLoginInfo.szUserName[0] == '\0')
    {
        nRet = ERR_NET_USER_NAME_NULL;
    }
    else if (tLoginInfo.szPwd[0] == '\0')
    {
        nRet = ERR_NET_USER_PASS_NULL;
    }
    else
    {
        strcpy(g_szUserName, tLoginInfo.szUserName);
        strcpy(g_szPwd, tLoginInfo.szPwd);
        g_bActive = 1;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_Active(ip=%s, port=%u, user=%s) = %d\n",
        ipstr(tLoginInfo.dwNvrIp), ntohs(tLoginInfo.wPort), tLoginInfo.szUserName, nRet);
    return nRet;
}

int NET_Login(TNetLoginInfo tLoginInfo, uint32_t *pdwHandle)
{
    int nRet = ERR_NET_USER_USERS_TOPLIMIT;
    pthread_mutex_lock(&g_tLock);
    if (!reached(tLoginInfo.dwNvrIp, tLoginInfo.wPort))
    {
        nRet = ERR_NET_CONNECT_FAILED;
    }
    else if (!g_bActive)
    {
        nRet = ERR_NET_USER_DEV_SYS_NOACTIVE;
    }
    else if (strcmp(tLoginInfo.szUserName, g_szUserName) != 0)
    {
        nRet = ERR_NET_USERNAME_ERR;
    }
    else if (strcmp(tLoginInfo.szPwd, g_szPwd) != 0)
    {
        nRet = ERR_NET_PASS_ERR;
    }
    else
    {
        TSession *ptSession = NULL;
        for (int i = 0; ptSession == NULL && i < SESSION_MAX; i++)
        {
            if (g_atSession[i].dwHandle == 0)
            {
                ptSession = &g_atSession[i];
            }
        }
        if (ptSession != NULL)
        {
            ptSession->dwHandle = ++g_dwLastHandle;
            ptSession->dwNvrIp = tLoginInfo.dwNvrIp;
            ptSession->nPtzChnId = 1;
            ptSession->pfFun = NULL;
            *pdwHandle = ptSession->dwHandle;
            nRet = NET_OK;
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_Login(ip=%s, port=%u, user=%s) = %d, handle=%u\n",
        ipstr(tLoginInfo.dwNvrIp), ntohs(tLoginInfo.wPort), tLoginInfo.szUserName, nRet, nRet == NET_OK ? *pdwHandle : 0);
    return nRet;
}

int NET_Logout(uint32_t dwHandle)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL)
    {
        ptSession->dwHandle = 0;
        nRet = NET_OK;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_Logout(handle=%u) = %d\n", dwHandle, nRet);
    return nRet;
}

int NET_RegNvrStateNty(uint32_t dwHandle, pfNvrStateCallBack pfFun)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL)
    {
        ptSession->pfFun = pfFun;
        nRet = NET_OK;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_RegNvrStateNty(handle=%u) = %d\n", dwHandle, nRet);
    return nRet;
}

int NET_GetNvrChnList(uint32_t dwHandle, TNetGetNvrChnList tGetNvrChnList, TNetNvrChnList *ptNvrChnList)
{
    int nRet = ERR_NET_INVALID_HANDLE, nFilled = 0;
    pthread_mutex_lock(&g_tLock);
    if (session(dwHandle) != NULL)
    {
        nRet = tGetNvrChnList.nChnIdStart < 1 ? ERR_NET_INVALID_PARAM : NET_OK;
        for (int nId = tGetNvrChnList.nChnIdStart; nRet == NET_OK && nFilled < ptNvrChnList->wChnNum
            && nId <= tGetNvrChnList.nChnIdEnd && nId <= NVR_CHN_NUM; nId++, nFilled++)
        {
            const TChn *ptChn = &g_atChn[nId - 1];
            TNetChnItem *ptItem = &ptNvrChnList->patChnItem[nFilled];
            memset(ptItem, 0, sizeof(*ptItem));
            ptItem->tChnInfo.nId = nId;
            snprintf(ptItem->tChnInfo.szAlias, sizeof(ptItem->tChnInfo.szAlias), "Channel %d", nId);
            ptItem->tChnInfo.bIdle = ptChn->szModel == NULL;
            if (ptChn->szModel != NULL)
            {
                ptItem->tChnInfo.nDevId = nId;
                ptItem->tChnInfo.nVideoSourceId = 1;
                ptItem->tChnInfo.tChnState.bDevOnline = ptChn->bOnline;
                ptItem->tChnInfo.tChnState.eDevErrNo = ptChn->bOnline ? 0 : DEVERRNO_CONNECTFAILED;
                ptItem->tDevInfo.wVideoEncChnNum = 2;
                ptItem->tDevInfo.wVideoSrcMaxNum = 1;
                strcpy(ptItem->tDevInfo.szDevModel, ptChn->szModel);
                strcpy(ptItem->tDevInfo.szManufacturer, "stand-in");
                ptItem->tDevInfo.eDevType = DEVTYPE_IPC;
            }
        }
        ptNvrChnList->wChnNum = nFilled;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetNvrChnList(handle=%u, start=%d, end=%d) = %d, filled=%d\n",
        dwHandle, tGetNvrChnList.nChnIdStart, tGetNvrChnList.nChnIdEnd, nRet, nFilled);
    return nRet;
}

int NET_GetRtspRealStreamUrl(uint32_t dwHandle, TNetGetRtspRealStreamUrlParam tParam, TNetRtspRealStreamUrl *ptUrl)
{
    int nRet = ERR_NET_INVALID_HANDLE, nEncId = tParam.nVideoEncNum > 0 ? tParam.anVideoEncId[0] : 0;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL)
    {
        nRet = online(tParam.nChnId);
        if (nRet == NET_OK && (nEncId < 1 || nEncId > 2))
        {
            nRet = ERR_NET_INVALID_PARAM;
        }
        if (nRet == NET_OK)
        {
            memset(ptUrl, 0, sizeof(*ptUrl));
            ptUrl->nRtspPort = 554;
            snprintf(ptUrl->szRtspUrl, sizeof(ptUrl->szRtspUrl), "rtsp://%s:%d/chn%d/enc%d",
                ipstr(ptSession->dwNvrIp), ptUrl->nRtspPort, tParam.nChnId, nEncId);
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetRtspRealStreamUrl(handle=%u, chn=%d, enc=%d) = %d%s%s\n", dwHandle, tParam.nChnId, nEncId,
        nRet, nRet == NET_OK ? ", " : "", nRet == NET_OK ? ptUrl->szRtspUrl : "");
    return nRet;
}

int NET_SendPtzCmd(uint32_t dwHandle, TNetPtzCtrl tPtzCtrl)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, tPtzCtrl.nChnId, &ptChn)) == NET_OK)
    {
        /* direction of pan and tilt for the move commands, up and right positive */
        static const int anPan[] = { 0, 0, 0, -1, 1, -1, -1, 1, 1 };
        static const int anTilt[] = { 0, 1, -1, 0, 0, 1, -1, 1, -1 };
        int nCmd = tPtzCtrl.ePtzCmd;
        if (nCmd >= PTZCMD_MOVEUP && nCmd <= PTZCMD_MOVERIGHTDOWN)
        {
            if ((anPan[nCmd] != 0 && (tPtzCtrl.nPanSpeed < 1 || tPtzCtrl.nPanSpeed > SPEED_MAX))
                || (anTilt[nCmd] != 0 && (tPtzCtrl.nTilSpeed < 1 || tPtzCtrl.nTilSpeed > SPEED_MAX)))
            {
                nRet = ERR_NET_INVALID_PARAM;
            }
            else
            {
                /* speed 1 to 100: 0.1 to 10 degrees a second */
                ptChn->dPanSpeed = anPan[nCmd] * tPtzCtrl.nPanSpeed * 10.0;
                ptChn->dTiltSpeed = anTilt[nCmd] * tPtzCtrl.nTilSpeed * 10.0;
            }
        }
        else if (nCmd == PTZCMD_ZOOMTELE || nCmd == PTZCMD_ZOOMWIDE)
        {
            if (tPtzCtrl.nIspSpeed < 1 || tPtzCtrl.nIspSpeed > SPEED_MAX)
            {
                nRet = ERR_NET_INVALID_PARAM;
            }
            else
            {
                /* speed 1 to 100: 0.04 to 4 times a second */
                ptChn->dZoomSpeed = (nCmd == PTZCMD_ZOOMTELE ? 4.0 : -4.0) * tPtzCtrl.nIspSpeed;
            }
        }
        else if (nCmd == PTZCMD_MOVESTOP)
        {
            ptChn->dPanSpeed = ptChn->dTiltSpeed = 0;
        }
        else if (nCmd == PTZCMD_ZOOMSTOP)
        {
            ptChn->dZoomSpeed = 0;
        }
        else if (nCmd == PTZCMD_RESET)
        {
            ptChn->dPan = ptChn->dTilt = ptChn->dPanSpeed = ptChn->dTiltSpeed = ptChn->dZoomSpeed = 0;
            ptChn->dRatio = RATIO_MIN;
        }
        else if (nCmd == PTZCMD_WIPEROPEN || nCmd == PTZCMD_WIPERCLOSE)
        {
            ptChn->bWiper = nCmd == PTZCMD_WIPEROPEN;
        }
        else
        {
            nRet = ERR_NET_INVALID_PARAM;
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_SendPtzCmd(handle=%u, chn=%d, cmd=%d, pan=%d, tilt=%d, zoom=%d) = %d\n", dwHandle,
        tPtzCtrl.nChnId, tPtzCtrl.ePtzCmd, tPtzCtrl.nPanSpeed, tPtzCtrl.nTilSpeed, tPtzCtrl.nIspSpeed, nRet);
    return nRet;
}

int NET_GetPtzCoordinateCfg(uint32_t dwHandle, int nChnId, TNetPtzCoordinateCfg *ptCfg)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, nChnId, &ptChn)) == NET_OK)
    {
        ptCfg->nX = (int)ptChn->dPan;
        ptCfg->nY = (int)ptChn->dTilt;
        ptCfg->nZ = (int)ptChn->dRatio;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetPtzCoordinateCfg(handle=%u, chn=%d) = %d, x=%d, y=%d, z=%d\n", dwHandle, nChnId, nRet,
        nRet == NET_OK ? ptCfg->nX : 0, nRet == NET_OK ? ptCfg->nY : 0, nRet == NET_OK ? ptCfg->nZ : 0);
    return nRet;
}

int NET_SetPtzCoorDinateEvt(uint32_t dwHandle, TNetPtzCtrl tPtzCtrl)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, tPtzCtrl.nChnId, &ptChn)) == NET_OK)
    {
        if (tPtzCtrl.ePtzCmd == PTZCMD_PANPOSION_SET && tPtzCtrl.nX >= 0 && tPtzCtrl.nX <= PAN_MAX)
        {
            ptChn->dPan = tPtzCtrl.nX % PAN_MAX;
        }
        else if (tPtzCtrl.ePtzCmd == PTZCMD_TILTPOSION_SET && tPtzCtrl.nY >= 0 && tPtzCtrl.nY <= TILT_MAX)
        {
            ptChn->dTilt = tPtzCtrl.nY;
        }
        else
        {
            nRet = ERR_NET_INVALID_PARAM;
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_SetPtzCoorDinateEvt(handle=%u, chn=%d, cmd=%d, x=%d, y=%d) = %d\n", dwHandle,
        tPtzCtrl.nChnId, tPtzCtrl.ePtzCmd, tPtzCtrl.nX, tPtzCtrl.nY, nRet);
    return nRet;
}

int NET_GetPtzHVangle(uint32_t dwHandle, TNetPtzHVangle *ptHVangle)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, ptSession->nPtzChnId, &ptChn)) == NET_OK)
    {
        ptHVangle->dwX = (uint32_t)ptChn->dPan / 100;
        ptHVangle->dwY = (uint32_t)ptChn->dTilt / 100;
        ptHVangle->nHangleMin = 0;
        ptHVangle->nHangleMax = PAN_MAX / 100;
        ptHVangle->nVangleMin = 0;
        ptHVangle->nVangleMax = TILT_MAX / 100;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetPtzHVangle(handle=%u) = %d, x=%u, y=%u\n", dwHandle, nRet,
        nRet == NET_OK ? ptHVangle->dwX : 0, nRet == NET_OK ? ptHVangle->dwY : 0);
    return nRet;
}

int NET_GetPtzRatio(uint32_t dwHandle, TNetPtzRatio *ptPtzRatio)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, ptSession->nPtzChnId, &ptChn)) == NET_OK)
    {
        memset(ptPtzRatio, 0, sizeof(*ptPtzRatio));
        ptPtzRatio->dwRatio = (uint32_t)ptChn->dRatio;
        ptPtzRatio->nRatioMin = RATIO_MIN;
        ptPtzRatio->nRatioMax = RATIO_MAX;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_GetPtzRatio(handle=%u) = %d, ratio=%u\n", dwHandle, nRet, nRet == NET_OK ? ptPtzRatio->dwRatio : 0);
    return nRet;
}

int NET_SetPtzRatio(uint32_t dwHandle, TNetPtzRatio tPtzRatio)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, ptSession->nPtzChnId, &ptChn)) == NET_OK)
    {
        if (tPtzRatio.dwRatio < RATIO_MIN || tPtzRatio.dwRatio > RATIO_MAX)
        {
            nRet = ERR_NET_INVALID_PARAM;
        }
        else
        {
            ptChn->dRatio = tPtzRatio.dwRatio;
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_SetPtzRatio(handle=%u, ratio=%u) = %d\n", dwHandle, tPtzRatio.dwRatio, nRet);
    return nRet;
}

int NET_SetPtzCoorDinateEx(uint32_t dwHandle, TNetHorVerZoomParam tParam)
{
    int nRet = ERR_NET_INVALID_HANDLE;
    TChn *ptChn;
    pthread_mutex_lock(&g_tLock);
    TSession *ptSession = session(dwHandle);
    if (ptSession != NULL && (nRet = ptzchn(ptSession, ptSession->nPtzChnId, &ptChn)) == NET_OK)
    {
        if (tParam.dwHorizontal > PAN_MAX || tParam.nVertical < 0 || tParam.nVertical > TILT_MAX
            || tParam.dwRatio < RATIO_MIN || tParam.dwRatio > RATIO_MAX)
        {
            nRet = ERR_NET_INVALID_PARAM;
        }
        else
        {
            ptChn->dPan = tParam.dwHorizontal % PAN_MAX;
            ptChn->dTilt = tParam.nVertical;
            ptChn->dRatio = tParam.dwRatio;
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "NET_SetPtzCoorDinateEx(handle=%u, h=%u, v=%d, ratio=%u) = %d\n", dwHandle,
        tParam.dwHorizontal, tParam.nVertical, tParam.dwRatio, nRet);
    return nRet;
}
