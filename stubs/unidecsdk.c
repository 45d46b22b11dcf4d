/*
 * Stand-in for unidecsdk, the vendor's decoder SDK, and for the camera stream it
 * pulls. Neither the decoder, the RTSP stream nor the renderer can be had here:
 * a player is a thread that makes the camera's stream itself, 25 H.264 Annex-B
 * frames a second carrying the URL's channel and the frame number, and hands
 * each one to the raw-data callback. It draws nothing. Only the calls that
 * NetsdkDemo makes are here, with the structs of DecSdk.cs mirrored byte for
 * byte. Each call prints one line to stderr.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define DEC_OK                      0
#define ERR_DEC_INVALID_HANDLE      30002
#define ERR_DEC_CREATE_PLAYER_FAILED 30004
#define ERR_DEC_SETRTSPURL_FAILED   30006
#define ERR_DEC_RTSPSTART_FAILED    30007

#define PLAYER_MAX      16
#define FRAME_RATE      25
#define FRAME_WIDTH     1920
#define FRAME_HEIGHT    1080

typedef struct
{
    char szUserName[65];
    char szPassword[65];
    char szRtspURL[512];
} TDecRtspParam;

typedef struct
{
    int bSyncToAudio;
    int eSyncAudioType;
} TDecSyncAudio;

typedef struct
{
    void *hWnd;
    int bHardwareAccelerate;
    int eDecodeMode;
    TDecSyncAudio tSyncAudio;
    uint32_t dwDecDelay;
    int bEnableAudioReEnc;
    int eAudioReEncType;
} TDecDecodeParam;

typedef struct
{
    int nChnId;
    int nAudioChnNum;
    TDecRtspParam tRtspParam;
    TDecDecodeParam tDecodeParam;
    void *pPlayCB;
    void *pContext;
    int bDisableDrawCallBack;
    int eStreamType;
} TDecPlayRtspTcpParam;

typedef struct
{
    void *pData;
    uint32_t dwPreBufSize;
    uint32_t dwDataSize;
    int eDataFormat;
    uint32_t dwFrameID;
    uint32_t dwTimeStamp;
    uint32_t dwSSRC;
    uint64_t ullRawTimeStamp;
    union
    {
        struct
        {
            uint8_t byKeyFrame;
            uint8_t byFrameRate;
            uint16_t wVideoWidth;
            uint16_t wVideoHeight;
        } tVideo;
        struct
        {
            uint16_t wChannel;
            uint16_t wSample;
            uint16_t wSamplebit;
        } tAudio;
    } unionDecRaw;
    uint16_t wReverse[4];
} TDecRawData;

typedef void (*pfRawDataCallBack)(uint32_t dwHandle, TDecRawData tRawData, void *pContext);

typedef struct
{
    uint32_t dwHandle;          /* 0: free */
    int nChnId;                 /* the URL's channel */
    int bStop;
    pfRawDataCallBack pfRawData;
    void *pContext;
    pthread_t tThread;
} TPlayer;

static pthread_mutex_t g_tLock = PTHREAD_MUTEX_INITIALIZER;
static TPlayer g_atPlayer[PLAYER_MAX];
static uint32_t g_dwLastHandle;

static TPlayer *player(uint32_t dwHandle)
{
    for (int i = 0; dwHandle != 0 && i < PLAYER_MAX; i++)
    {
        if (g_atPlayer[i].dwHandle == dwHandle)
        {
            return &g_atPlayer[i];
        }
    }
    return NULL;
}

/* the camera's stream: one frame every 1/25 s to the raw-data callback, called under no lock */
static void *play(void *pArg)
{
    TPlayer *ptPlayer = pArg;
    struct timespec tNext;
    clock_gettime(CLOCK_MONOTONIC, &tNext);
    for (uint32_t dwFrameID = 1; ; dwFrameID++)
    {
        unsigned char abyFrame[64] = { 0, 0, 0, 1 };
        int bKey = (dwFrameID - 1) % FRAME_RATE == 0, bStop;
        pfRawDataCallBack pfRawData;
        void *pContext;
        TDecRawData tRaw;

        tNext.tv_nsec += 1000000000 / FRAME_RATE;
        if (tNext.tv_nsec >= 1000000000)
        {
            tNext.tv_sec++;
            tNext.tv_nsec -= 1000000000;
        }
        clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &tNext, NULL);
        pthread_mutex_lock(&g_tLock);
        bStop = ptPlayer->bStop;
        pfRawData = ptPlayer->pfRawData;
        pContext = ptPlayer->pContext;
        pthread_mutex_unlock(&g_tLock);
        if (bStop)
        {
            break;
        }
        if (pfRawData == NULL)
        {
            continue;
        }
        /* nal header: idr slice (5) for a key frame, else non-idr slice (1) */
        abyFrame[4] = bKey ? 0x65 : 0x41;
        memset(&tRaw, 0, sizeof(tRaw));
        tRaw.pData = abyFrame;
        tRaw.dwDataSize = 5 + snprintf((char *)abyFrame + 5, sizeof(abyFrame) - 5, "chn=%d frame=%u", ptPlayer->nChnId, dwFrameID);
        tRaw.dwFrameID = dwFrameID;
        tRaw.dwTimeStamp = dwFrameID * (90000 / FRAME_RATE);
        tRaw.dwSSRC = ptPlayer->dwHandle;
        tRaw.ullRawTimeStamp = (uint64_t)tNext.tv_sec * 1000 + tNext.tv_nsec / 1000000;
        tRaw.unionDecRaw.tVideo.byKeyFrame = bKey;
        tRaw.unionDecRaw.tVideo.byFrameRate = FRAME_RATE;
        tRaw.unionDecRaw.tVideo.wVideoWidth = FRAME_WIDTH;
        tRaw.unionDecRaw.tVideo.wVideoHeight = FRAME_HEIGHT;
        pfRawData(ptPlayer->dwHandle, tRaw, pContext);
    }
    return NULL;
}

int DEC_Init(void)
{
    fprintf(stderr, "DEC_Init() = 0\n");
    return DEC_OK;
}

int DEC_StartPlayRtspTcp(TDecPlayRtspTcpParam tParam, uint32_t *pdwHandle)
{
    int nRet = ERR_DEC_CREATE_PLAYER_FAILED, nChnId = 0;
    const char *szChn = strstr(tParam.tRtspParam.szRtspURL, "/chn");
    if (szChn != NULL)
    {
        nChnId = atoi(szChn + 4);
    }
    pthread_mutex_lock(&g_tLock);
    if (strncmp(tParam.tRtspParam.szRtspURL, "rtsp://", 7) != 0)
    {
        nRet = ERR_DEC_SETRTSPURL_FAILED;
    }
    else if (tParam.tRtspParam.szUserName[0] == '\0')
    {
        nRet = ERR_DEC_RTSPSTART_FAILED;
    }
    else
    {
        TPlayer *ptPlayer = NULL;
        for (int i = 0; ptPlayer == NULL && i < PLAYER_MAX; i++)
        {
            if (g_atPlayer[i].dwHandle == 0)
            {
                ptPlayer = &g_atPlayer[i];
            }
        }
        if (ptPlayer != NULL)
        {
            memset(ptPlayer, 0, sizeof(*ptPlayer));
            ptPlayer->dwHandle = ++g_dwLastHandle;
            ptPlayer->nChnId = nChnId;
            if (pthread_create(&ptPlayer->tThread, NULL, play, ptPlayer) == 0)
            {
                *pdwHandle = ptPlayer->dwHandle;
                nRet = DEC_OK;
            }
            else
            {
                ptPlayer->dwHandle = 0;
            }
        }
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "DEC_StartPlayRtspTcp(url=%s, user=%s) = %d, handle=%u\n", tParam.tRtspParam.szRtspURL,
        tParam.tRtspParam.szUserName, nRet, nRet == DEC_OK ? *pdwHandle : 0);
    return nRet;
}

int DEC_SetRawDataCallBack(uint32_t dwHandle, pfRawDataCallBack pfRawData, void *pContext)
{
    int nRet = ERR_DEC_INVALID_HANDLE;
    pthread_mutex_lock(&g_tLock);
    TPlayer *ptPlayer = player(dwHandle);
    if (ptPlayer != NULL && !ptPlayer->bStop)
    {
        ptPlayer->pfRawData = pfRawData;
        ptPlayer->pContext = pContext;
        nRet = DEC_OK;
    }
    pthread_mutex_unlock(&g_tLock);
    fprintf(stderr, "DEC_SetRawDataCallBack(handle=%u) = %d\n", dwHandle, nRet);
    return nRet;
}

int DEC_StopPlay(uint32_t dwHandle)
{
    int nRet = ERR_DEC_INVALID_HANDLE;
    pthread_mutex_lock(&g_tLock);
    TPlayer *ptPlayer = player(dwHandle);
    if (ptPlayer != NULL && !ptPlayer->bStop)
    {
        ptPlayer->bStop = 1;
        nRet = DEC_OK;
    }
    pthread_mutex_unlock(&g_tLock);
    if (nRet == DEC_OK)
    {
        /* no callback after this returns */
        pthread_join(ptPlayer->tThread, NULL);
        pthread_mutex_lock(&g_tLock);
        ptPlayer->dwHandle = 0;
        pthread_mutex_unlock(&g_tLock);
    }
    fprintf(stderr, "DEC_StopPlay(handle=%u) = %d\n", dwHandle, nRet);
    return nRet;
}
