/*
 * Stand-in for the camera makers' native device SDK and player, XNetSDK.dll (the XSDK_ calls of
 * User.XNetSDK.XNetSDK and the XPLAY_ calls of User.XPlaySDK.XPlaySDK), which talks to cameras
 * and recorders over the network and renders their video. Neither it nor a device can be had
 * here, so this file plays one device and a player that draws nothing, written from the
 * program's calls alone. The README's build command builds it into libXNetSDK.so beside the
 * program, where Mono finds it for [DllImport("XNetSDK.dll")].
 *
 * Every call writes one line to the log: the file named by XNETSDK_LOG, else standard error.
 *
 * The device: any address and port log in with DEV_USER and DEV_PASSWORD below. It has
 * DEV_DIG_CHANNELS digital and DEV_VIDEOIN_CHANNELS video-in channels. Each channel records one
 * video file an hour ("h264", DEV_VIDEO_KB long) and takes one picture at the start of each hour
 * ("jpg", DEV_PICTURE_KB long); both are of type 'R' (timed) in even hours and 'M' (motion) in
 * odd ones. Live streams, record playback, downloads and audio capture deliver their data from
 * threads of their own through the request's callback.
 */
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define DEV_USER "admin"
#define DEV_PASSWORD "123456"
#define DEV_DIG_CHANNELS 2
#define DEV_VIDEOIN_CHANNELS 2
#define DEV_CHANNELS (DEV_DIG_CHANNELS + DEV_VIDEOIN_CHANNELS)
#define NO_CHANNEL (-1000)      /* a call that names no channel */
#define DEV_VIDEO_KB 1024
#define DEV_PICTURE_KB 1

/* Error codes of EXSDK_ERROR and EXPLAY_ERROR */
#define EXSDK_ER_PARAM_ERROR (-99999)
#define EXSDK_ER_CREATE_FILE (-99998)
#define EXSDK_ER_OPEN_FILE (-99997)
#define EXSDK_ER_NO_SUPPORTED (-99994)
#define EXSDK_ER_NOT_FOUND (-99990)
#define EXSDK_ER_NO_BUFFER (-99981)
#define EXSDK_ER_Dev_NotLogin (-90002)
#define EXSDK_ER_UserOrPassword (-70203)
#define EXSDK_ER_OBJ_NOT_EXIST (-1239510)

/* Message ids of EM_XNETSDK_RESPONSE_TYPE and SXSDK_ENUM_MSG_TYPE, and EState_Media_DataEnd */
#define MSG_FRAME_INFO 103
#define MSG_RECORD_DATA 104
#define MSG_TALK_DATA 105
#define MSG_END 13002
#define STATE_DATA_END 9

typedef int (*PXSDK_MessageCallBack)(int hObject, int nMsgId, int nParam1, int nParam2, int nParam3,
                                     const char *szString, void *pObject, int64_t lParam, int nSeq,
                                     void *pUserData, void *pMsg);

typedef struct {
    void *hWindow;
    PXSDK_MessageCallBack pMsgCallback;
    void *pUserData;
} SMsgReceiver;

typedef struct {
    int nLogLevel;
    char szTempPath[256], szConfigPath[256], szPlatUUID[64], szPlatAppKey[128], szPlatAppSecret[128];
    int nPlatMovedCard;
    SMsgReceiver mainMsgCallBack;
} SXSDKInitParam;

typedef struct {
    char sDevId[128];
    int nDevPort;
    char sUserName[64], sPassword[64];
    int nCnnType;
} SXSDKLoginParam;

typedef struct {
    int nChannel, nStreamType;
    char sBeginTime[32], sEndTime[32], sFileType[32], sFileSubType[32];
} SXSDKQueryRecordReq;

typedef struct {
    int nChannel, nFileLength, nDiskNo, nSerialNo, nStreamType;
    char sFileType[32], sFileSubType[32], sBeginTime[32], sEndTime[32], sFileName[128];
} SXSDKQueryRecordRes;

typedef struct {
    int nHighChannel, nLowChannel;
    char sFileType[32], sFileSubType[32], sBeginTime[32], sEndTime[32], nHighStreamType[32], nLowStreamType[32];
    int iSync;
} SXSDKSearchByTimeReq;

typedef struct {
    int nInfoNum;
    int iChannel;
    unsigned char cRecordBitMap[720];
} SXSDKSearchByTimeRes;

typedef struct {
    int nChannel, nStreamType, nRequestType, nDecodeType;
    SMsgReceiver result;
    void *hShowWindows;
    char res[128];
} SXMediaRealPlayReq;

typedef struct {
    int nChannel, nStreamType;
    char sBeginTime[32], sEndTime[32], sFileName[64], sIntelligentPlayBackEvent[64];
    int nIntelligentPlayBackSpeed, nRequestType, nDecodeType;
    SMsgReceiver result;
    void *hShowWindows;
} SXMediaRecordReq;

typedef struct {
    int nBitRate, nSampleRate, nSampleBit;
    char nEncodeType[64];
    int bPlayAuduio, nRequestType, nDecodeType;
    SMsgReceiver result;
} SXMediaTalkReq;

typedef struct {
    void *pHeader, *pContent;
    int nLength, nFrameLength, nType, nSubType, nEncodeType;
    int nYear, nMonth, nDay, nHour, nMinute, nSecond;
    uint64_t nTimeStamp;
    int nFrameRate, nWidth, nHeight, nChannels, nBitsPerSample, nSamplesPerSecond, nParam1, nParam2;
    uint64_t nPos;
} SXSDK_FRAME_INFO;

/* What a handle stands for */
enum { OBJ_DEV = 1, OBJ_REAL, OBJ_TALK, OBJ_PLAY, OBJ_DOWN, OBJ_CAPTURE, OBJ_FILE };

typedef struct {
    int kind, handle, player, dev, channel;
    volatile int stop, paused, speed;
    SMsgReceiver rcv;
    pthread_t thread;
    int has_thread, detached;
    time_t begin, end;        /* record playback and download */
    int by_name, picture, length; /* download by name: the record's bytes */
    FILE *record;             /* player: the file that XPLAY_StartRecordData opened */
    long recorded;            /* its bytes (a talk: the bytes the device received) */
    int sound, color[4];      /* player: sound on, brightness, contrast, saturation, hue */
    int bits, rate, bytes;    /* audio capture */
} Obj;

#define MAX_OBJ 128
static Obj g_obj[MAX_OBJ];
static int g_next_handle = 1;
static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

static void log_call(const char *fmt, ...)
{
    static pthread_mutex_t log_lock = PTHREAD_MUTEX_INITIALIZER;
    const char *path = getenv("XNETSDK_LOG");
    FILE *f;
    va_list ap;
    pthread_mutex_lock(&log_lock);
    f = path && *path ? fopen(path, "a") : NULL;
    va_start(ap, fmt);
    vfprintf(f ? f : stderr, fmt, ap);
    va_end(ap);
    fputc('\n', f ? f : stderr);
    if (f)
        fclose(f);
    pthread_mutex_unlock(&log_lock);
}

/* The object of a handle (kind 0: any but a device), or NULL. Call with g_lock held. */
static Obj *find(int handle, int kind)
{
    int i;
    for (i = 0; handle > 0 && i < MAX_OBJ; i++) {
        Obj *o = &g_obj[i];
        if (o->kind && !o->stop && o->handle == handle && (kind ? o->kind == kind : o->kind != OBJ_DEV))
            return o;
    }
    return NULL;
}

static Obj *find_player(int player)
{
    int i;
    for (i = 0; player > 0 && i < MAX_OBJ; i++)
        if (g_obj[i].kind && !g_obj[i].stop && g_obj[i].player == player)
            return &g_obj[i];
    return NULL;
}

/* A new object with a new handle (and a player handle where it plays), or NULL. */
static Obj *new_obj(int kind, int dev)
{
    int i;
    for (i = 0; i < MAX_OBJ; i++) {
        Obj *o = &g_obj[i];
        if (o->kind == 0) {
            memset(o, 0, sizeof *o);
            o->kind = kind;
            o->dev = dev;
            o->handle = g_next_handle++;
            if (kind == OBJ_REAL || kind == OBJ_TALK || kind == OBJ_PLAY)
                o->player = g_next_handle++;
            else if (kind == OBJ_FILE)
                o->player = o->handle;
            return o;
        }
    }
    return NULL;
}

static void start_thread(Obj *o, void *(*run)(void *))
{
    o->has_thread = pthread_create(&o->thread, NULL, run, o) == 0;
}

/* Ends an object. Called with g_lock held. No callback comes once it returns, but where it is
   called from the object's own callback, the thread ends by itself and frees the object then. */
static void stop_obj(Obj *o)
{
    o->stop = 1;
    if (o->record) {
        fclose(o->record);
        o->record = NULL;
    }
    if (o->has_thread && pthread_equal(o->thread, pthread_self())) {
        o->detached = 1;
        pthread_detach(o->thread);
        return;
    }
    if (o->has_thread) {
        pthread_mutex_unlock(&g_lock);
        pthread_join(o->thread, NULL);
        pthread_mutex_lock(&g_lock);
    }
    memset(o, 0, sizeof *o);
}

static void thread_done(Obj *o)
{
    pthread_mutex_lock(&g_lock);
    if (o->detached)
        memset(o, 0, sizeof *o);
    pthread_mutex_unlock(&g_lock);
}

/* Waits ms milliseconds, or less when the object is stopped. */
static void wait_ms(Obj *o, int ms)
{
    for (; ms > 0 && !o->stop; ms -= 10)
        usleep(10000);
}

static void notify(Obj *o, int msg, int param1, void *data, int64_t info, int seq)
{
    if (o->rcv.pMsgCallback)
        o->rcv.pMsgCallback(o->handle, msg, param1, 0, 0, NULL, data, info, seq, o->rcv.pUserData, NULL);
}

/* Sends one video frame of the time t and size bytes; a player that records appends it. */
static void send_frame(Obj *o, time_t t, int seq, int size)
{
    unsigned char buf[8192];
    SXSDK_FRAME_INFO fi;
    struct tm tm;
    int i;
    static const unsigned char start_code[] = {0, 0, 0, 1, 0x65};
    for (i = 0; i < size; i++)
        buf[i] = (unsigned char)(o->channel + seq + i);
    memcpy(buf, start_code, sizeof start_code);
    localtime_r(&t, &tm);
    memset(&fi, 0, sizeof fi);
    fi.pHeader = fi.pContent = buf;
    fi.nLength = fi.nFrameLength = size;
    fi.nType = 1;
    fi.nEncodeType = 2;
    fi.nYear = tm.tm_year + 1900;
    fi.nMonth = tm.tm_mon + 1;
    fi.nDay = tm.tm_mday;
    fi.nHour = tm.tm_hour;
    fi.nMinute = tm.tm_min;
    fi.nSecond = tm.tm_sec;
    fi.nTimeStamp = (uint64_t)t * 1000;
    fi.nFrameRate = 25;
    fi.nWidth = 704;
    fi.nHeight = 576;
    pthread_mutex_lock(&g_lock);
    if (o->record) {
        fwrite(buf, 1, size, o->record);
        o->recorded += size;
    }
    pthread_mutex_unlock(&g_lock);
    notify(o, MSG_FRAME_INFO, size, buf, (int64_t)(intptr_t)&fi, seq);
}

/* "yyyy-M-d H:mm:ss", with "AM"/"PM" or 上午/下午 where the culture writes them; -1 if unreadable */
static time_t parse_time(const char *s)
{
    struct tm tm;
    int pm = strstr(s, "PM") || strstr(s, "pm") || strstr(s, "下午");
    int am = strstr(s, "AM") || strstr(s, "am") || strstr(s, "上午");
    memset(&tm, 0, sizeof tm);
    if (sscanf(s, "%d-%d-%d %d:%d:%d", &tm.tm_year, &tm.tm_mon, &tm.tm_mday, &tm.tm_hour, &tm.tm_min, &tm.tm_sec) < 5)
        return -1;
    if (pm && tm.tm_hour < 12)
        tm.tm_hour += 12;
    else if (am && tm.tm_hour == 12)
        tm.tm_hour = 0;
    tm.tm_year -= 1900;
    tm.tm_mon -= 1;
    tm.tm_isdst = -1;
    return mktime(&tm);
}

static void format_time(char *out, time_t t)
{
    struct tm tm;
    localtime_r(&t, &tm);
    strftime(out, 32, "%Y-%m-%d %H:%M:%S", &tm);
}

/* The device's records of a channel, type and subtype that overlap [begin, end], at most max;
   out may be NULL to count only. */
static int find_records(int ch, const char *type, const char *subtype, time_t begin, time_t end,
                        SXSDKQueryRecordRes *out, int max)
{
    int n = 0, picture = strcmp(type, "jpg") == 0;
    struct tm tm;
    time_t t;
    if ((!picture && strcmp(type, "h264") != 0) || ch < 0 || ch >= DEV_CHANNELS || begin < 0 || end < begin)
        return 0;
    localtime_r(&begin, &tm);
    tm.tm_min = tm.tm_sec = 0;
    for (t = mktime(&tm); t <= end && n < max; t += 3600) {
        time_t last = picture ? t : t + 3599;
        char letter;
        localtime_r(&t, &tm);
        letter = tm.tm_hour % 2 ? 'M' : 'R';
        if (last < begin || (subtype[0] != '*' && subtype[0] != letter))
            continue;
        if (out) {
            SXSDKQueryRecordRes *r = &out[n];
            memset(r, 0, sizeof *r);
            r->nChannel = ch;
            r->nFileLength = picture ? DEV_PICTURE_KB : DEV_VIDEO_KB;
            strcpy(r->sFileType, type);
            r->sFileSubType[0] = letter;
            format_time(r->sBeginTime, t);
            format_time(r->sEndTime, last);
            snprintf(r->sFileName, sizeof r->sFileName, "ch%02d_%04d%02d%02d_%02d0000_%c.%s", ch,
                     tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday, tm.tm_hour, letter, type);
        }
        n++;
    }
    return n;
}

/* A picture that shows nothing: a blank 16x16 gray JPEG, as this player renders nothing. */
static const unsigned char g_blank_jpeg[] = {
    0xff, 0xd8, 0xff, 0xe0, 0x00, 0x10, 0x4a, 0x46, 0x49, 0x46, 0x00, 0x01, 0x01, 0x00, 0x00, 0x01,
    0x00, 0x01, 0x00, 0x00, 0xff, 0xdb, 0x00, 0x43, 0x00, 0x10, 0x0b, 0x0c, 0x0e, 0x0c, 0x0a, 0x10,
    0x0e, 0x0d, 0x0e, 0x12, 0x11, 0x10, 0x13, 0x18, 0x28, 0x1a, 0x18, 0x16, 0x16, 0x18, 0x31, 0x23,
    0x25, 0x1d, 0x28, 0x3a, 0x33, 0x3d, 0x3c, 0x39, 0x33, 0x38, 0x37, 0x40, 0x48, 0x5c, 0x4e, 0x40,
    0x44, 0x57, 0x45, 0x37, 0x38, 0x50, 0x6d, 0x51, 0x57, 0x5f, 0x62, 0x67, 0x68, 0x67, 0x3e, 0x4d,
    0x71, 0x79, 0x70, 0x64, 0x78, 0x5c, 0x65, 0x67, 0x63, 0xff, 0xc0, 0x00, 0x0b, 0x08, 0x00, 0x10,
    0x00, 0x10, 0x01, 0x01, 0x11, 0x00, 0xff, 0xc4, 0x00, 0x14, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00,
    0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0xc4, 0x00, 0x14,
    0x10, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
    0x00, 0x00, 0xff, 0xda, 0x00, 0x08, 0x01, 0x01, 0x00, 0x00, 0x3f, 0x00, 0x00, 0xff, 0xd9,
};

/* Bytes [offset, offset + len) of a picture record: a 16-byte header, the picture, zeros. */
static void picture_bytes(unsigned char *out, int offset, int len)
{
    static const char header[16] = "STAND-IN PICTURE";
    int i, pos;
    for (i = 0; i < len; i++) {
        pos = offset + i - 16;
        out[i] = pos < 0 ? header[pos + 16] : pos < (int)sizeof g_blank_jpeg ? g_blank_jpeg[pos] : 0;
    }
}

/*---------------------------------- SDK and device ----------------------------------*/

static SXSDKInitParam g_init;  /* the parameters of XSDK_Init */

int XSDK_Init(SXSDKInitParam *p)
{
    g_init = *p;
    log_call("XSDK_Init Uuid=%s AppKey=%s AppSecret=%s MovedCard=%d LogLevel=%d", g_init.szPlatUUID,
             g_init.szPlatAppKey, g_init.szPlatAppSecret, g_init.nPlatMovedCard, g_init.nLogLevel);
    return 0;
}

void XSDK_UnInit(void)
{
    int i;
    pthread_mutex_lock(&g_lock);
    for (i = 0; i < MAX_OBJ; i++)
        if (g_obj[i].kind && !g_obj[i].stop)
            stop_obj(&g_obj[i]);
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_UnInit");
}

int XSDK_DevLoginSyn(SXSDKLoginParam *p, int nTimeout)
{
    int h = EXSDK_ER_UserOrPassword;
    pthread_mutex_lock(&g_lock);
    if (strcmp(p->sUserName, DEV_USER) == 0 && strcmp(p->sPassword, DEV_PASSWORD) == 0) {
        Obj *o = new_obj(OBJ_DEV, 0);
        h = o ? o->handle : EXSDK_ER_NO_BUFFER;
    }
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_DevLoginSyn sDevId=%s nDevPort=%d sUserName=%s nCnnType=%d nTimeout=%d -> %d", p->sDevId,
             p->nDevPort, p->sUserName, p->nCnnType, nTimeout, h);
    return h;
}

void XSDK_DevLogout(int hDevice)
{
    int i;
    Obj *dev;
    pthread_mutex_lock(&g_lock);
    dev = find(hDevice, OBJ_DEV);
    for (i = 0; dev && i < MAX_OBJ; i++)
        if (g_obj[i].kind && !g_obj[i].stop && g_obj[i].dev == hDevice)
            stop_obj(&g_obj[i]);
    if (dev)
        stop_obj(dev);
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_DevLogout hDevice=%d%s", hDevice, dev ? "" : " (not logged in)");
}

/* Checks a device handle and, unless ch is NO_CHANNEL, its channel: 0 or an error code. */
static int check_device(int hDevice, int ch)
{
    int ret;
    pthread_mutex_lock(&g_lock);
    ret = !find(hDevice, OBJ_DEV) ? EXSDK_ER_Dev_NotLogin
        : ch != NO_CHANNEL && (ch < 0 || ch >= DEV_CHANNELS) ? EXSDK_ER_PARAM_ERROR : 0;
    pthread_mutex_unlock(&g_lock);
    return ret;
}

int XSDK_DevGetSysConfigSyn(int hDevice, const char *szCommandName, char *pOutBuffer, int *pInOutBufferSize,
                            int nTimeout, int nCommand)
{
    int ret = check_device(hDevice, NO_CHANNEL);
    if (ret == 0 && strcmp(szCommandName, "SystemInfo") != 0)
        ret = EXSDK_ER_NO_SUPPORTED;
    if (ret == 0) {
        int n = snprintf(pOutBuffer, *pInOutBufferSize,
                         "{\"Name\":\"SystemInfo\",\"SystemInfo\":{\"AlarmInChannel\":%d,\"AlarmOutChannel\":1,"
                         "\"AudioInChannel\":%d,\"BuildTime\":\"%s\",\"CombineSwitch\":0,\"DeviceRunTime\":\"0x0\","
                         "\"DigChannel\":%d,\"EncryptVersion\":\"Unknown\",\"ExtraChannel\":0,\"HardWare\":\"STAND-IN\","
                         "\"HardWareVersion\":\"Unknown\",\"SerialNo\":\"stand-in-%d\",\"SoftWareVersion\":\"stand-in\","
                         "\"TalkInChannel\":1,\"TalkOutChannel\":1,\"UpdataTime\":\"\",\"UpdataType\":\"0x0\","
                         "\"VideoInChannel\":%d,\"VideoOutChannel\":1}}",
                         DEV_CHANNELS, DEV_CHANNELS, __DATE__, DEV_DIG_CHANNELS, hDevice, DEV_VIDEOIN_CHANNELS);
        if (n >= *pInOutBufferSize)
            ret = EXSDK_ER_NO_BUFFER;
        else {
            *pInOutBufferSize = n;
            ret = 1;
        }
    }
    log_call("XSDK_DevGetSysConfigSyn hDevice=%d szCommandName=%s nCommand=%d -> %d", hDevice, szCommandName,
             nCommand, ret);
    return ret;
}

int XSDK_DevPtzControl(int hDevice, int nChannel, const char *szPTZCommand, int nStep, int bStop)
{
    int ret = check_device(hDevice, nChannel);
    ret = ret ? ret : 1;
    log_call("XSDK_DevPtzControl hDevice=%d nChannel=%d szPTZCommand=%s nStep=%d bStop=%d -> %d", hDevice, nChannel,
             szPTZCommand, nStep, bStop, ret);
    return ret;
}

int XSDK_DevFindFileSyn(int hDevice, SXSDKQueryRecordReq *p, SXSDKQueryRecordRes *Files, int nMaxCount, int nTimeout)
{
    int ret = check_device(hDevice, NO_CHANNEL);
    if (ret == 0)
        ret = find_records(p->nChannel, p->sFileType, p->sFileSubType, parse_time(p->sBeginTime),
                           parse_time(p->sEndTime), Files, nMaxCount);
    log_call("XSDK_DevFindFileSyn hDevice=%d nChannel=%d sBeginTime=%s sEndTime=%s sFileType=%s sFileSubType=%s "
             "nMaxCount=%d -> %d", hDevice, p->nChannel, p->sBeginTime, p->sEndTime, p->sFileType, p->sFileSubType,
             nMaxCount, ret);
    return ret;
}

int XSDK_DevFindFileByTimeSyn(int hDevice, SXSDKSearchByTimeReq *p, SXSDKSearchByTimeRes pFiles, int nTimeout)
{
    int ret = check_device(hDevice, NO_CHANNEL), ch;
    for (ch = 0; ret >= 0 && ch < DEV_CHANNELS; ch++)
        if (((ch < 32 ? p->nLowChannel >> ch : p->nHighChannel >> (ch - 32)) & 1) &&
            find_records(ch, p->sFileType, p->sFileSubType, parse_time(p->sBeginTime), parse_time(p->sEndTime), NULL, 1))
            ret++;
    log_call("XSDK_DevFindFileByTimeSyn hDevice=%d nLowChannel=%d sBeginTime=%s sEndTime=%s sFileType=%s "
             "sFileSubType=%s -> %d", hDevice, p->nLowChannel, p->sBeginTime, p->sEndTime, p->sFileType,
             p->sFileSubType, ret);
    return ret;
}

/*---------------------------------- media ----------------------------------*/

static void *real_play_thread(void *arg)
{
    Obj *o = arg;
    int seq;
    for (seq = 0; !o->stop; seq++) {
        send_frame(o, time(NULL), seq, 64);
        wait_ms(o, 200);
    }
    thread_done(o);
    return NULL;
}

/* A new media object of a device and channel, with the request's callback: a handle or an error. */
static int new_media(int kind, int hDevice, int ch, SMsgReceiver *rcv, Obj **out)
{
    int ret = check_device(hDevice, ch);
    pthread_mutex_lock(&g_lock);
    *out = ret ? NULL : new_obj(kind, hDevice);
    if (ret == 0 && *out == NULL)
        ret = EXSDK_ER_NO_BUFFER;
    if (*out) {
        (*out)->channel = ch;
        (*out)->rcv = *rcv;
        ret = (*out)->handle;
    }
    pthread_mutex_unlock(&g_lock);
    return ret;
}

int XSDK_MediaRealPlay(int hDevice, SXMediaRealPlayReq *p, int nSeq, int nTimeout)
{
    Obj *o;
    int h = new_media(OBJ_REAL, hDevice, p->nChannel, &p->result, &o);
    if (o)
        start_thread(o, real_play_thread);
    log_call("XSDK_MediaRealPlay hDevice=%d nChannel=%d nStreamType=%d nRequestType=%d hShowWindows=%p -> %d",
             hDevice, p->nChannel, p->nStreamType, p->nRequestType, p->hShowWindows, h);
    return h;
}

int XSDK_GetPlayHandle(int hDataSource)
{
    Obj *o;
    int player;
    pthread_mutex_lock(&g_lock);
    o = find(hDataSource, 0);
    player = o && o->player ? o->player : -1;
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_GetPlayHandle hDataSource=%d -> %d", hDataSource, player);
    return player;
}

/* Record playback and download: 50 steps over the span (a by-name download: the record's bytes
   in chunks), then the end message. Playback is paced by the speed and held by a pause. */
static void *record_thread(void *arg)
{
    Obj *o = arg;
    unsigned char chunk[16384];
    int seq, sent = 0;
    wait_ms(o, 200);
    for (seq = 0; !o->stop && (o->by_name ? sent < o->length : seq < 50); seq++) {
        while (o->paused && !o->stop)
            usleep(10000);
        if (o->by_name) {
            int i, len = o->length - sent < (int)sizeof chunk ? o->length - sent : (int)sizeof chunk;
            for (i = 0; i < len; i++)
                chunk[i] = (unsigned char)(sent + i);
            if (o->picture)
                picture_bytes(chunk, sent, len);
            notify(o, MSG_RECORD_DATA, len, chunk, 0, seq);
            sent += len;
        } else
            send_frame(o, o->begin + (o->end - o->begin) * seq / 50, seq, o->kind == OBJ_PLAY ? 64 : 8192);
        wait_ms(o, o->kind == OBJ_DOWN ? 50 : o->speed >= 0 ? 100 >> o->speed : 100 << -o->speed);
    }
    if (!o->stop)
        notify(o, MSG_END, STATE_DATA_END, NULL, 0, seq);
    thread_done(o);
    return NULL;
}

/* Starts a playback or download of a record request: a handle or an error. */
static int start_record(int kind, int by_name, int hDevice, SXMediaRecordReq *p)
{
    Obj *o;
    time_t begin = parse_time(p->sBeginTime), end = parse_time(p->sEndTime);
    int h, picture = by_name && strstr(p->sFileName, ".jpg") != NULL;
    if (by_name && !find_records(p->nChannel, picture ? "jpg" : "h264", "*", begin, end, NULL, 1))
        h = EXSDK_ER_NOT_FOUND;
    else if (begin < 0 || end < begin)
        h = EXSDK_ER_PARAM_ERROR;
    else if ((h = new_media(kind, hDevice, p->nChannel, &p->result, &o)) > 0) {
        o->begin = begin;
        o->end = end;
        o->by_name = by_name && kind == OBJ_DOWN;
        o->picture = picture;
        o->length = picture ? 16 + DEV_PICTURE_KB * 1024 : DEV_VIDEO_KB * 1024;
        start_thread(o, record_thread);
    }
    log_call("XSDK_Media%s%s hDevice=%d nChannel=%d sBeginTime=%s sEndTime=%s sFileName=%s nRequestType=%d -> %d",
             kind == OBJ_PLAY ? "RecordPlay" : "RecordDownload", by_name ? "ByName" : "", hDevice, p->nChannel,
             p->sBeginTime, p->sEndTime, p->sFileName, p->nRequestType, h);
    return h;
}

int XSDK_MediaRecordPlay(int hDevice, SXMediaRecordReq *p, int nSeq, int nTimeout)
{
    return start_record(OBJ_PLAY, 0, hDevice, p);
}

int XSDK_MediaRecordPlayByName(int hDevice, SXMediaRecordReq *p, int nSeq, int nTimeout)
{
    return start_record(OBJ_PLAY, 1, hDevice, p);
}

int XSDK_MediaRecordDownload(int hDevice, SXMediaRecordReq *p, int nSeq, int nTimeout)
{
    return start_record(OBJ_DOWN, 0, hDevice, p);
}

int XSDK_MediaRecordDownloadByName(int hDevice, SXMediaRecordReq *p, int nSeq, int nTimeout)
{
    return start_record(OBJ_DOWN, 1, hDevice, p);
}

int XSDK_MediaPause(int hMedia, int bPause)
{
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find(hMedia, OBJ_PLAY)) != NULL)
        o->paused = bPause;
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_MediaPause hMedia=%d bPause=%d -> %d", hMedia, bPause, o ? 1 : -1);
    return o ? 1 : -1;
}

int XSDK_MediaSetSpeed(int hMedia, int nSpeed)
{
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find(hMedia, OBJ_PLAY)) != NULL && nSpeed >= -4 && nSpeed <= 4)
        o->speed = nSpeed;
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_MediaSetSpeed hMedia=%d nSpeed=%d -> %d", hMedia, nSpeed, o && o->speed == nSpeed ? 1 : -1);
    return o && o->speed == nSpeed ? 1 : -1;
}

int XSDK_MediaStop(int nMediaId)
{
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find(nMediaId, 0)) != NULL && o->kind != OBJ_CAPTURE && o->kind != OBJ_FILE)
        stop_obj(o);
    else
        o = NULL;
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_MediaStop nMediaId=%d -> %d", nMediaId, o ? 1 : -1);
    return o ? 1 : -1;
}

int XSDK_StartTalk(int hDevice, SXMediaTalkReq *p)
{
    Obj *o;
    int h = new_media(OBJ_TALK, hDevice, NO_CHANNEL, &p->result, &o);
    log_call("XSDK_StartTalk hDevice=%d nEncodeType=%s nSampleRate=%d nSampleBit=%d nBitRate=%d -> %d", hDevice,
             p->nEncodeType, p->nSampleRate, p->nSampleBit, p->nBitRate, h);
    return h;
}

int XSDK_SendTalkData(int hMedia, const unsigned char *pBuffer, int nBufLen)
{
    Obj *o;
    long total = 0;
    pthread_mutex_lock(&g_lock);
    if ((o = find(hMedia, OBJ_TALK)) != NULL)
        total = o->recorded += nBufLen;
    pthread_mutex_unlock(&g_lock);
    log_call("XSDK_SendTalkData hMedia=%d nBufLen=%d (the device has %ld bytes) -> %d", hMedia, nBufLen, total,
             o ? nBufLen : -1);
    (void)pBuffer;
    return o ? nBufLen : -1;
}

/*---------------------------------- player ----------------------------------*/

#define EXPLAY_ERROR_OBJ_NOT_EXIST EXSDK_ER_OBJ_NOT_EXIST

/* A path of the program's, with '\' as the folder separator as on Windows. */
static void local_path(char *out, size_t size, const char *path)
{
    char *c;
    snprintf(out, size, "%s", path);
    for (c = out; *c; c++)
        if (*c == '\\')
            *c = '/';
}

static Obj *lock_player(int hPlayer)
{
    pthread_mutex_lock(&g_lock);
    return find_player(hPlayer);
}

/* TRUE for a player that was found, else an error code. */
static int unlock_player(Obj *o)
{
    pthread_mutex_unlock(&g_lock);
    return o ? 1 : EXPLAY_ERROR_OBJ_NOT_EXIST;
}

int XPLAY_CatchPicture(int hPlayer, const char *szFileName)
{
    char path[1024];
    FILE *f = NULL;
    Obj *o = lock_player(hPlayer);
    int ret = unlock_player(o);
    local_path(path, sizeof path, szFileName);
    if (o && ((f = fopen(path, "wb")) == NULL || fwrite(g_blank_jpeg, sizeof g_blank_jpeg, 1, f) != 1))
        ret = EXSDK_ER_CREATE_FILE;
    if (f && fclose(f) != 0)
        ret = EXSDK_ER_CREATE_FILE;
    log_call("XPLAY_CatchPicture hPlayer=%d szFileName=%s -> %d", hPlayer, path, ret);
    return ret;
}

int XPLAY_StartRecordData(int hPlayer, const char *szFileName)
{
    char path[1024];
    int ret = EXPLAY_ERROR_OBJ_NOT_EXIST;
    Obj *o;
    pthread_mutex_lock(&g_lock);
    local_path(path, sizeof path, szFileName);
    if ((o = find_player(hPlayer)) != NULL) {
        if (o->record)
            fclose(o->record);
        o->recorded = 0;
        ret = (o->record = fopen(path, "wb")) != NULL ? 1 : EXSDK_ER_CREATE_FILE;
    }
    pthread_mutex_unlock(&g_lock);
    log_call("XPLAY_StartRecordData hPlayer=%d szFileName=%s -> %d", hPlayer, path, ret);
    return ret;
}

int XPLAY_StopRecordData(int hPlayer)
{
    int ret = EXPLAY_ERROR_OBJ_NOT_EXIST;
    long bytes = 0;
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find_player(hPlayer)) != NULL && o->record) {
        fclose(o->record);
        o->record = NULL;
        bytes = o->recorded;
        ret = 1;
    }
    pthread_mutex_unlock(&g_lock);
    log_call("XPLAY_StopRecordData hPlayer=%d (%ld bytes recorded) -> %d", hPlayer, bytes, ret);
    return ret;
}

int XPLAY_PlaySound(int hPlayer)
{
    Obj *o = lock_player(hPlayer);
    int ret;
    if (o)
        o->sound = 1;
    ret = unlock_player(o);
    log_call("XPLAY_PlaySound hPlayer=%d (sound on) -> %d", hPlayer, ret);
    return ret;
}

int XPLAY_StopSound(int hPlayer)
{
    Obj *o = lock_player(hPlayer);
    int ret;
    if (o)
        o->sound = 0;
    ret = unlock_player(o);
    log_call("XPLAY_StopSound hPlayer=%d (sound off) -> %d", hPlayer, ret);
    return ret;
}

int XPLAY_SetColor(int hPlayer, int nBrightness, int nContrast, int nSaturation, int nHue)
{
    Obj *o = lock_player(hPlayer);
    int ret;
    if (o) {
        o->color[0] = nBrightness;
        o->color[1] = nContrast;
        o->color[2] = nSaturation;
        o->color[3] = nHue;
    }
    ret = unlock_player(o);
    log_call("XPLAY_SetColor hPlayer=%d nBrightness=%d nContrast=%d nSaturation=%d nHue=%d -> %d", hPlayer,
             nBrightness, nContrast, nSaturation, nHue, ret);
    return ret;
}

int XPLAY_Pause(int hPlayer, int bPause)
{
    Obj *o = lock_player(hPlayer);
    int ret;
    if (o)
        o->paused = bPause;
    ret = unlock_player(o);
    log_call("XPLAY_Pause hPlayer=%d bPause=%d -> %d", hPlayer, bPause, ret);
    return ret;
}

/* The microphone: buffers of silence at the pace of the sample rate, sent as talk data. */
static void *capture_thread(void *arg)
{
    Obj *o = arg;
    unsigned char *buf = malloc(o->bytes);
    int seq, ms = o->bytes * 1000 / (o->rate * (o->bits / 8));
    memset(buf, o->bits == 8 ? 0x80 : 0, o->bytes);
    for (seq = 0; !o->stop; seq++) {
        wait_ms(o, ms);
        if (!o->stop)
            notify(o, MSG_TALK_DATA, o->bytes, buf, 0, seq);
    }
    free(buf);
    thread_done(o);
    return NULL;
}

int XPLAY_StartCaptureAudio(SMsgReceiver user, int nBitsPerSample, int nSamplesPerSec, int nLength)
{
    Obj *o = NULL;
    int h = EXSDK_ER_PARAM_ERROR;
    if ((nBitsPerSample == 8 || nBitsPerSample == 16) && nSamplesPerSec > 0 && nLength > 0) {
        pthread_mutex_lock(&g_lock);
        o = new_obj(OBJ_CAPTURE, 0);
        if (o) {
            o->rcv = user;
            o->bits = nBitsPerSample;
            o->rate = nSamplesPerSec;
            o->bytes = nLength;
            start_thread(o, capture_thread);
        }
        h = o ? o->handle : EXSDK_ER_NO_BUFFER;
        pthread_mutex_unlock(&g_lock);
    }
    log_call("XPLAY_StartCaptureAudio nBitsPerSample=%d nSamplesPerSec=%d nLength=%d -> %d", nBitsPerSample,
             nSamplesPerSec, nLength, h);
    return h;
}

int XPLAY_StopCaptureAudio(int hAudioPlayer)
{
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find(hAudioPlayer, OBJ_CAPTURE)) != NULL)
        stop_obj(o);
    pthread_mutex_unlock(&g_lock);
    log_call("XPLAY_StopCaptureAudio hAudioPlayer=%d -> %d", hAudioPlayer, o ? 1 : 0);
    return o ? 1 : 0;
}

int XPLAY_OpenFilePlay(SMsgReceiver user, const char *szFileName, void *hWnd, int nDecodeType, void *pParam)
{
    char path[1024];
    unsigned char buf[4096];
    long bytes = 0, frames = 0;
    size_t n, i;
    int h = EXSDK_ER_OPEN_FILE, zeros = 0;
    FILE *f;
    Obj *o;
    local_path(path, sizeof path, szFileName);
    if ((f = fopen(path, "rb")) != NULL) {
        /* Read it through and count the frames by their start codes (0 0 0 1). */
        while ((n = fread(buf, 1, sizeof buf, f)) > 0) {
            for (i = 0; i < n; i++) {
                frames += zeros >= 3 && buf[i] == 1;
                zeros = buf[i] == 0 ? zeros + 1 : 0;
            }
            bytes += n;
        }
        fclose(f);
        pthread_mutex_lock(&g_lock);
        o = new_obj(OBJ_FILE, 0);
        if (o)
            o->rcv = user;
        h = o ? o->player : EXSDK_ER_NO_BUFFER;
        pthread_mutex_unlock(&g_lock);
    }
    log_call("XPLAY_OpenFilePlay szFileName=%s hWnd=%p nDecodeType=%d (%ld bytes, %ld frames) -> %d", path, hWnd,
             nDecodeType, bytes, frames, h);
    return h;
}

int XPLAY_Stop(int hPlayer)
{
    Obj *o;
    pthread_mutex_lock(&g_lock);
    if ((o = find(hPlayer, OBJ_FILE)) != NULL)
        stop_obj(o);
    pthread_mutex_unlock(&g_lock);
    log_call("XPLAY_Stop hPlayer=%d -> %d", hPlayer, o ? 1 : 0);
    return o ? 1 : 0;
}
