/*
 * Drives a networked video recorder through two native SDK wrappers: the Load handler initialises
 * both SDKs once, login activates the recorder if needed and obtains a device handle, and channel
 * listing fills a combo box whose selected item supplies the channel id used by live view, the PTZ
 * commands and the coordinate reads. deviceHandle is shared by every network call and is
 * overwritten by activation, login and reconnection, while liveHandle tracks the single decoder
 * session, with zero meaning none. Pan, tilt and zoom ratio go to and from the device as integers
 * scaled by 100 and are shown as decimals. A keep-alive callback logs in again, once a second,
 * after the recorder reports a disconnect.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using netsdkdemoV7.nvrsdk;

namespace netsdkdemoV7
{
    public partial class NetsdkDemo : Form
    {
        //登录句柄
        private UInt32 deviceHandle;
        /// <summary>
        /// Decoder session handle written by DEC_StartPlayRtspTcp; zero means no stream is playing,
        /// and stopLive relies on that to decide whether there is anything to stop.
        /// </summary>
        private UInt32 liveHandle;
        //交给sdk的回调，保持引用以免被回收
        private NetSdk.pfNvrStateCallBack pfNvrState;
        /// <summary>
        /// Registered once per decoder session in playLive, whereas pfNvrState is registered again
        /// after every successful login.
        /// </summary>
        private DecSdk.pfRawDataCallBack pfRawData;

        /// <summary>
        /// The two delegates are created once here, so the same instances are handed to
        /// NET_RegNvrStateNty and DEC_SetRawDataCallBack on every login and play; SDK
        /// initialisation waits for the Load event instead of running in the constructor.
        /// </summary>
        public NetsdkDemo()
        {
            InitializeComponent();
            this.pfNvrState = this.KeepAliveFunc;
            this.pfRawData = this.RawDataCallBack;
        }

        //原始数据回调
        private void RawDataCallBack(UInt32 dwHandle, DecSdk.TDecRawData tRawData, IntPtr pContext)
        {
           // Each call reopens test.h264 in the working directory in append mode and closes it
           // when done, so frames from every session and every run of the program accumulate in
           // one file.
           using (BinaryWriter writer = new BinaryWriter(System.IO.File.Open("test.h264",FileMode.Append)))
           {
                // Copies exactly dwDataSize bytes from the unmanaged pointer pData into a managed
                // array, because BinaryWriter can only write managed bytes.
                byte[] videoBuf = new byte[tRawData.dwDataSize];
                System.Runtime.InteropServices.Marshal.Copy(tRawData.pData, videoBuf, 0, (int)tRawData.dwDataSize);
                writer.Write(videoBuf);
           }
        }

        /// <summary>
        /// Pairs display text with a boxed payload; ToString returns the text so the ComboBox shows
        /// it, and callers cast value back to NetSdk.TNetChnItem.
        /// </summary>
        private class ComboBoxItem
        {
            public string text
            {
                get;
                set;
            }
            public object value
            {
                get;
                set;
            }
            public ComboBoxItem(string text, object value)
            {
                this.text = text;
                this.value = value;
            }
            public override string ToString()
            {
                return text;
            }

            /// <summary>
            /// Holds no unmanaged resources; Dispose only calls GC.SuppressFinalize, and the
            /// finalizer below calls Dispose.
            /// </summary>
            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }

            ~ComboBoxItem()
            {
                this.Dispose();
            }
        }

        //激活
        private void active()
        {
            //获取ip，端口，用户名，密码
            string nvr_ip = this.ipTextBox.Text;
            // The control's Maximum of 65535 keeps Convert.ToUInt16 in range for any value the
            // spinner allows.
            UInt16 nvr_port = Convert.ToUInt16(this.portNumericUpDown.Value);
            string user_account = this.accountTextBox.Text;
            string user_password = this.passwordTextBox.Text;

            //获取nvr能力
            NetSdk.TNetNvrCap tNvrCap = new NetSdk.TNetNvrCap();
            // The capability query needs only the address and port, so it can run before any
            // login; inet_addr and htons put both into network byte order, and a return of 0 means
            // success. If the query fails, activation is skipped without a message and login still
            // goes ahead.
            if (NetSdk.NET_GetNvrCap(NetSdk.inet_addr(nvr_ip), NetSdk.htons(nvr_port), ref tNvrCap) == 0)
            {
                // bActive of 0 marks a recorder that is not yet activated; activation sends the
                // same account and password that login sends right after.
                if (tNvrCap.bActive == 0)
                {
                    //激活
                    NetSdk.TNetLoginInfo loginInfo = new NetSdk.TNetLoginInfo();
                    loginInfo.dwNvrIp = NetSdk.inet_addr(nvr_ip);
                    loginInfo.wPort = NetSdk.htons(nvr_port);
                    loginInfo.eGuiLangType = NetSdk.EGuiLangType.GUILANGTYPE_CN;
                    loginInfo.szUserName = user_account;
                    loginInfo.szPwd = user_password;
                    loginInfo.szEmail = "demo.user@nvr.example";
                    // NET_Active also writes deviceHandle; login overwrites it moments later with
                    // the handle from NET_Login.
                    if (NetSdk.NET_Active(loginInfo, ref this.deviceHandle) != 0)
                    {
                        MessageBox.Show("Active Error");
                    }
                }
            } 
        }

        /// <summary>
        /// Always runs activation first, then logs in with the form's current fields. On success,
        /// or when the SDK reports the session already exists, it registers the keep-alive delegate
        /// for the new handle and enables the device-list and live buttons; the caption switch to
        /// Logout is what loginButton_Click treats as the logged-in state.
        /// </summary>
        private void login()
        {
            //激活
            this.active();
            //获取ip，端口，用户名，密码
            string nvr_ip = this.ipTextBox.Text;
            UInt16 nvr_port = Convert.ToUInt16(this.portNumericUpDown.Value);
            string user_account = this.accountTextBox.Text;
            string user_password = this.passwordTextBox.Text;
            
            //登录
            NetSdk.TNetLoginInfo loginInfo = new NetSdk.TNetLoginInfo();
            loginInfo.dwNvrIp = NetSdk.inet_addr(nvr_ip);
            loginInfo.wPort = NetSdk.htons(nvr_port);
            loginInfo.eGuiLangType = NetSdk.EGuiLangType.GUILANGTYPE_CN;
            loginInfo.szUserName = user_account;
            loginInfo.szPwd = user_password;
            loginInfo.szEmail = "demo.user@nvr.example";
            //登录
            switch (NetSdk.NET_Login(loginInfo,ref this.deviceHandle))
            {
                case (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK:
                case NetSdk.ERR_NET_ALREADY_LOGIN://已经登录上了，算成功
                    // 设置保活状态回调
                    NetSdk.NET_RegNvrStateNty(this.deviceHandle, this.pfNvrState);
                    this.loginButton.Text = "Logout";
                    this.getDeviceListButton.Enabled = true;
                    this.liveButton.Enabled = true;
                    break;
                case 26://不在同一网段
                case 27://设备禁用
                default ://其他错误
                    // Every failure disables all three buttons that need a session, including
                    // stop, so no action that uses deviceHandle can start from them.
                    this.getDeviceListButton.Enabled = false;
                    this.liveButton.Enabled = false;
                    this.stopButton.Enabled = false;
                    MessageBox.Show("Login Error");
                    break;
            }
        }

        /// <summary>
        /// Stops the live stream before NET_Logout releases the device session. deviceHandle is not
        /// cleared, so the login button's caption, not the handle, records whether a session
        /// exists.
        /// </summary>
        private void logout()
        {
            this.loginButton.Text = "Login";
            this.stopLive();
            NetSdk.NET_Logout(deviceHandle);
            this.getDeviceListButton.Enabled = false;
            this.liveButton.Enabled = false;
            this.stopButton.Enabled = false;
        }

        //sdk初始化
        private void sdkInit()
        {
            //初始化
            if (!NetSdk.isNvrSdkInit)
            {
                // The flag is set before either init call, so a failed NET_Init or DEC_Init is
                // reported once and this method does not try again.
                NetSdk.isNvrSdkInit = true;
                //NetSDK SDK初始化
                if (NetSdk.NET_Init() != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    MessageBox.Show("NET INIT ERROR");
                }

                //DecSDK SDK初始化 
                if (DecSdk.DEC_Init() != (int)DecSdk.DEC_RET_CODE.DEC_OK)
                {
                    MessageBox.Show("DEC INIT ERROR");
                }
            }
        }

        //界面初始化
        private void init()
        {
            // Puts the form into the logged-out state that loginButton_Click expects, then
            // initialises the SDKs; it runs once, from the Load handler.
            this.loginButton.Text = "Login";
            this.getDeviceListButton.Enabled = false;
            this.liveButton.Enabled = false;
            this.stopButton.Enabled = false;

            this.sdkInit();
        }

        //设置ptz水平垂直坐标
        private void setPtzHorVerZoomCfg()
        {
            NetSdk.TNetHorVerZoomParam tNetHorVerZoom = new NetSdk.TNetHorVerZoomParam();
            // All three boxes must parse as doubles; if any fails, the method returns before
            // anything is sent or read back.
            double dX, dY, dRatio;
            if (!double.TryParse(this.CoordinatexBox.Text, out dX) || !double.TryParse(this.CoordinateyBox.Text, out dY) || !double.TryParse(this.RatioBox.Text, out dRatio))
            {
                MessageBox.Show("Input Error");
                return;
            }
            // Values are scaled by 100 and truncated: 12.5 in the horizontal box gives
            // dwHorizontal 1250 and a ratio of 2.5 gives dwRatio 250. nVertical is a signed int,
            // while dwHorizontal and dwRatio are unsigned.
            tNetHorVerZoom.dwHorizontal = (uint)(dX * 100);
            tNetHorVerZoom.nVertical = (int)(dY * 100);
            tNetHorVerZoom.dwRatio = (uint)(dRatio * 100);
            tNetHorVerZoom.bymutiple = 2;
            tNetHorVerZoom.szEvtType = "set_ptz_ratio";

            //指定通道的球机当前视距
            //Int32(倍数*100),如Int32的1045代表当前焦距为10.45倍
            int errorCode = NetSdk.NET_SetPtzCoorDinateEx(this.deviceHandle, tNetHorVerZoom);

            // A failed set is reported, but the coordinates and ratio are still read back
            // afterwards, so the boxes end up showing what the device holds either way.
            if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
            {
                MessageBox.Show("NET_SetPtzCoorDinateEX Error");
            }
            getPtzCoordinateCfg();
            getRatio();
        }

        /// <summary>
        /// Reads the selected channel's pan and tilt and, only if that succeeds, the zoom ratio;
        /// with no channel selected it returns without any message or change to the boxes.
        /// </summary>
        private void getPtzCoordinateCfg()
        {
            NetSdk.TNetPtzCoordinateCfg tPtzCoordinateCfg = new NetSdk.TNetPtzCoordinateCfg();
            if (this.deviceListComboBox.SelectedIndex < 0)
                return;
            // The selected ComboBoxItem holds the TNetChnItem struct stored by getDeviceList; the
            // cast unboxes a copy of it.
            NetSdk.TNetChnItem chnItem = (NetSdk.TNetChnItem)((ComboBoxItem)this.deviceListComboBox.SelectedItem).value;
            int nChnId = chnItem.tChnInfo.nId;

            //获取指定通道的球机当前水平垂直视距值及其变化范围。
            //主要用于坐标获取
            int errorCode = NetSdk.NET_GetPtzCoordinateCfg(this.deviceHandle, nChnId, ref tPtzCoordinateCfg);
            if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
            {
                MessageBox.Show("NET_GetPtzCoordinateCfg Error");
            }
            else
            {
                //获取成功
                CoordinatexBox.Text = (tPtzCoordinateCfg.nX * 1.00 / 100).ToString();
                // Multiplying by 1.00 makes the division floating point, reversing the setters'
                // scaling: nY of -350 shows as -3.5 rather than the integer -3, and nX of 1250
                // above shows as 12.5.
                CoordinateyBox.Text = (tPtzCoordinateCfg.nY * 1.00 / 100).ToString();


                // This ratio query takes no channel id, unlike the coordinate query above, and
                // does the same work as getRatio.
                NetSdk.TNetPtzRatio tPtzRatio = new NetSdk.TNetPtzRatio();
                //指定通道的球机当前视距、视距可能变化范围、单位和标准格式。
                errorCode = NetSdk.NET_GetPtzRatio(this.deviceHandle, ref tPtzRatio);
                if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    MessageBox.Show("NET_GetPtzRatio Error");
                }
                else
                {
                    //获取成功
                    //倍数
                    RatioBox.Text = (tPtzRatio.dwRatio * 1.00 / 100).ToString();
                }
            }
        }


        //获取nvr上的设备列表
        private void getDeviceList()
        {

            //获取ip，端口，用户名，密码
            string nvr_ip = this.ipTextBox.Text;
            UInt16 nvr_port = Convert.ToUInt16(this.portNumericUpDown.Value);

            //获取nvr上通道的个数
            NetSdk.TNetNvrCap tNvrCap = new NetSdk.TNetNvrCap();
            // The channel count comes from the capability query by address and port, while the
            // channel entries are then read through the logged-in deviceHandle.
            if (NetSdk.NET_GetNvrCap(NetSdk.inet_addr(nvr_ip), NetSdk.htons(nvr_port), ref tNvrCap) == 0)
            {
                int chnMaxNum = tNvrCap.nMaxChnNum;
                int chnItemNum = 0;
                // Fixed 256-slot buffer indexed by chnItemNum, which counts the channels received
                // so far.
                NetSdk.TNetChnItem[] chnItems = new NetSdk.TNetChnItem[256];
                // Each pass asks for the id range starting at chnItemNum + 1 but provides room for
                // one item (wChnNum = 1), then advances by the wChnNum the SDK writes back. With
                // nMaxChnNum 4 and one item per pass, start ids 1, 2, 3 and 4 fill slots 0 to 3.
                while (chnItemNum < chnMaxNum)
                {
                    // The empty struct is marshalled into unmanaged memory because the SDK writes
                    // channel data through patChnItem; the block is freed on both the success and
                    // the error path.
                    IntPtr tNetChnItemPtr = Marshal.AllocHGlobal(Marshal.SizeOf(chnItems[chnItemNum]));
                    Marshal.StructureToPtr(chnItems[chnItemNum], tNetChnItemPtr, false);

                    NetSdk.TNetGetNvrChnList tNvrChnList = new NetSdk.TNetGetNvrChnList();
                    NetSdk.TNetNvrChnList pNvrChnList = new NetSdk.TNetNvrChnList();

                    pNvrChnList.wChnNum = 1;
                    pNvrChnList.patChnItem = tNetChnItemPtr;

                    tNvrChnList.dwChnMask = Convert.ToUInt16(NetSdk.EChnMask.CHNMASK_ALL);
                    tNvrChnList.nChnIdStart = chnItemNum + 1;
                    // The end id is clamped to the channel count: with 4 channels, a start of 3
                    // plus NET_PER_GET_CHNLIST_MAX_NUM that exceeds 4 is cut back to 4.
                    tNvrChnList.nChnIdEnd = tNvrChnList.nChnIdStart + NetSdk.NET_PER_GET_CHNLIST_MAX_NUM;
                    if (tNvrChnList.nChnIdEnd > chnMaxNum)
                        tNvrChnList.nChnIdEnd = chnMaxNum;

                    //获取指定端口NVR所有通道相关信息
                    int errorCode = NetSdk.NET_GetNvrChnList(deviceHandle,tNvrChnList,ref pNvrChnList);
                    if (errorCode == (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                    {
                        // The filled block is copied into the managed array before it is freed,
                        // since the pointer must not be read after FreeHGlobal.
                        chnItems[chnItemNum] = (NetSdk.TNetChnItem)Marshal.PtrToStructure(tNetChnItemPtr, typeof(NetSdk.TNetChnItem));
                        Marshal.FreeHGlobal(tNetChnItemPtr);
                        chnItemNum += pNvrChnList.wChnNum;
                    }
                    else
                    {
                        Marshal.FreeHGlobal(tNetChnItemPtr);
                        // Any failed pass abandons the whole listing and leaves the combo box as
                        // it was, because it is only cleared after the loop finishes.
                        MessageBox.Show("Get Device Info Error");
                        return;
                    }
                }
                 // 组织数据
                this.deviceListComboBox.Items.Clear();
                for(int i = 0 ;i< chnItemNum; ++i)
                {
                    if (chnItems[i].tChnInfo.bIdle == 0)
                    {
                        this.deviceListComboBox.Items.Add(new ComboBoxItem(chnItems[i].tDevItem.tDevInfo.szDevModel + "(" + 
                            GetChnState(chnItems[i].tChnInfo.tChnState) + ")", chnItems[i]));
                    }
                    
                }
                // Selecting the first entry lets live view and PTZ act straight away; an empty
                // list leaves SelectedIndex at -1, which those methods check before doing
                // anything.
                if (this.deviceListComboBox.Items.Count > 0)
                    this.deviceListComboBox.SelectedIndex = 0;
            } 
            else
            {
                MessageBox.Show("Get Device Info Error");
            }
        }

        //实况
        private void playLive()
        {
            // Does nothing when no channel is selected.
            if (this.deviceListComboBox.SelectedIndex >= 0)
            {
                NetSdk.TNetChnItem chnItem = (NetSdk.TNetChnItem)((ComboBoxItem)this.deviceListComboBox.SelectedItem).value;
                int nChnId = chnItem.tChnInfo.nId;
                //获取StreamUrl
                NetSdk.TNetGetRtspRealStreamUrlParam param = new NetSdk.TNetGetRtspRealStreamUrlParam();
                NetSdk.TNetRtspRealStreamUrl stream = new NetSdk.TNetRtspRealStreamUrl();

                param.nChnId = nChnId;
                // Asks the recorder for a TCP RTSP URL with no audio and one video encoder of id
                // 1; the arrays hold 4 entries, but only the first nVideoEncNum are set and the
                // audio loop runs zero times.
                param.eRtspTransType = NetSdk.ERtspTransType.RTSPTRANSTYPE_TCP;
                param.nAudioEncNum = 0;
                param.anAudioSrcId = new int[4];
                param.anVideoEncId = new int[4];
                for (int i = 0; i < param.nAudioEncNum; i++)
                {
                    param.anAudioSrcId[i] = 0;
                }

                param.nVideoEncNum = 1;
                for (int i = 0; i < param.nVideoEncNum; i++)
                {
                    param.anVideoEncId[i] = 1;
                }
                

                // The decoder starts only when the URL query succeeds; a failed query shows no
                // message.
                if (NetSdk.NET_GetRtspRealStreamUrl(deviceHandle, param, ref stream) == (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    string userName = accountTextBox.Text;
                    string passWord = passwordTextBox.Text;

                    DecSdk.TDecPlayRtspTcpParam tRtspParam = new DecSdk.TDecPlayRtspTcpParam();
                    tRtspParam.nChnId = nChnId;
                    tRtspParam.nAudioChnNum = 0;

                    // The decoder draws straight into livePanel's window handle, with hardware
                    // acceleration requested and no audio sync.
                    tRtspParam.tDecodeParam.hWnd = livePanel.Handle;
                    tRtspParam.tDecodeParam.eDecodeMode = DecSdk.EDecodeMode.DECODEMODE_REALTIME;
                    tRtspParam.tDecodeParam.bHardwareAccelerate = 1;
                    tRtspParam.tDecodeParam.tSyncAudio.bSyncToAudio = 0;
                    tRtspParam.tDecodeParam.tSyncAudio.eSyncAudioType = DecSdk.ESyncAudioType.SYNCAUDIOTYPE_RTP;

                    // The RTSP session authenticates with the same account and password that were
                    // used for the recorder login.
                    tRtspParam.tRtspParam.szUserName = userName;
                    tRtspParam.tRtspParam.szPassword = passWord;
                    tRtspParam.tRtspParam.szRtspURL = stream.szRtspUrl;

                    // Any running stream is stopped first, so liveHandle never refers to more than
                    // one decoder session.
                    this.stopLive();
                    if (DecSdk.DEC_StartPlayRtspTcp(tRtspParam,ref liveHandle) != (int)DecSdk.DEC_RET_CODE.DEC_OK)
                    {
                        MessageBox.Show("Play Live Error");
                    }
                    else
                    {
                        this.stopButton.Enabled = true;
                        // Registered only after play starts, so every frame of this session is
                        // also appended to test.h264; the form's window handle goes in as the
                        // context pointer, which RawDataCallBack does not read.
                        DecSdk.DEC_SetRawDataCallBack(this.liveHandle, this.pfRawData,this.Handle);
                    }
                }
                
            }
        }

        //停止实况
        private void stopLive()
        {
            // liveHandle 0 means nothing is playing, so calls from the stop button, from logout
            // and from a new play all do nothing when no stream is running.
            if (this.liveHandle > 0)
            {
                DecSdk.DEC_StopPlay(this.liveHandle);
                this.liveHandle = 0;
                this.stopButton.Enabled = false;
            }
        }

        //进行ptz操作
        private void setPTZCmd(int nBtnId)
        {
            NetSdk.TNetPtzCtrl tPtzCtrl = new NetSdk.TNetPtzCtrl();
            // Every motion and zoom command uses speed 50: up and down set only the tilt speed,
            // left and right only the pan speed, diagonals both, and stop, reset and wiper
            // commands carry no speed.
            int tempSpeed = 50;
            switch (nBtnId)
            {
                case (int)PTZ_BTN_ID.PTZ_BTN_UP:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVEUP;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_DOWN:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVEDOWN;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_LEFT:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVELEFT;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_RIGHT:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVERIGHT;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    break;
                // Ids 5 to 8 and 10 are matched by number rather than by a PTZ_BTN_ID name; they
                // select the diagonal moves and reset.
                case 5:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVELEFTUP;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case 6:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVELEFTDOWN;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case 7:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVERIGHTUP;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case 8:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVERIGHTDOWN;
                    tPtzCtrl.nPanSpeed = tempSpeed;
                    tPtzCtrl.nTilSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_STOP:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_MOVESTOP;
                    break;
                case 10:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_RESET;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_ZOOM_FAR:
                    // The Zoom Far button sends PTZCMD_ZOOMTELE and Zoom Near sends
                    // PTZCMD_ZOOMWIDE, with the zoom speed in nIspSpeed.
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_ZOOMTELE;
                    tPtzCtrl.nIspSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_ZOOM_NAER:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_ZOOMWIDE;
                    tPtzCtrl.nIspSpeed = tempSpeed;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_ZOOM_STOP:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_ZOOMSTOP;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_WIPER_OPEN:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_WIPEROPEN;
                    break;
                case (int)PTZ_BTN_ID.PTZ_BTN_WIPER_CLOSE:
                    tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_WIPERCLOSE;
                    break;
                default:
                    break;
            }
            // An unknown id leaves ePtzCmd at its default of 0, which this check treats as no
            // command; nothing is sent without a selected channel either.
            if(tPtzCtrl.ePtzCmd != 0 && this.deviceListComboBox.SelectedIndex >= 0)
            {
                NetSdk.TNetChnItem chnItem = (NetSdk.TNetChnItem)((ComboBoxItem)this.deviceListComboBox.SelectedItem).value;
                int nChnId = chnItem.tChnInfo.nId;
                tPtzCtrl.nChnId = nChnId;


                int errorCode = NetSdk.NET_SendPtzCmd(deviceHandle,tPtzCtrl );
                if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    MessageBox.Show("NET_SendPtzCmd Error");
                }
                
            }
        }

        //获取ptz双向控制坐标
        private void getPtzHVrange()
        {
            NetSdk.TNetPtzHVangle tPtzHVangle = new NetSdk.TNetPtzHVangle();
            // This query takes no channel id, and dwX and dwY are shown unscaled, unlike the
            // coordinate and ratio readers, which divide by 100.
            int errorCode = NetSdk.NET_GetPtzHVangle(this.deviceHandle,ref tPtzHVangle);
            if(errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
            {
                MessageBox.Show("NET_GetPtzHVangle Error");
            }
            else
            {
                //横坐标
                HangleBox.Text = (tPtzHVangle.dwX * 1.00).ToString();
                //纵坐标
                VangleBox.Text = (tPtzHVangle.dwY * 1.00).ToString();
            }
        }

        //获取倍数
        private void getRatio()
        {
            NetSdk.TNetPtzRatio tPtzRatio = new NetSdk.TNetPtzRatio();
            //指定通道的球机当前视距、视距可能变化范围、单位和标准格式。
            int errorCode = NetSdk.NET_GetPtzRatio(this.deviceHandle, ref tPtzRatio);
            // The device reports the ratio times 100, so dwRatio 250 is shown as 2.5 in RatioBox.
            if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
            {
                MessageBox.Show("NET_GetPtzRatio Error");
            }
            else
            {
                //获取成功
                //倍数
                RatioBox.Text = (tPtzRatio.dwRatio * 1.00 / 100).ToString();
            }
        }

        //设置倍数
        private void setRatio()
        {
            NetSdk.TNetPtzRatio tPtzRatio = new NetSdk.TNetPtzRatio();
            float fRatio;
            // Parsed as float rather than double; unparseable text stops the method before
            // anything is sent.
            if (!float.TryParse(RatioBox.Text, out fRatio))
            {
                MessageBox.Show("Input Error");
                return;
            }
            // Scaled by 100 and truncated, so 2.5 becomes 250, matching what getRatio divides back
            // out.
            tPtzRatio.dwRatio = (uint)(fRatio * 100);
            // These bounds are fixed constants sent with every request, not values read from the
            // device.
            tPtzRatio.nRatioMin = 100;
            tPtzRatio.nRatioMax = 6200;
            tPtzRatio.szEvtType = "set_zoomratio";

            int errorCode = NetSdk.NET_SetPtzRatio(this.deviceHandle, tPtzRatio);
            if(errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
            {
                MessageBox.Show("NET_GetPtzRatio Error");
            }
            // Reads the ratio back whether or not the set succeeded, so RatioBox shows the
            // device's current value.
            this.getRatio();
        }

        //设置剧中坐标纵坐标
        private void setPtzCoordinateyCfg()
        {
            string posionY = CoordinateyBox.Text;

            NetSdk.TNetPtzCtrl tPtzCtrl = new NetSdk.TNetPtzCtrl();
            int tempSpeed = 50;
            // Tilt position is sent as a TNetPtzCtrl event through NET_SetPtzCoorDinateEvt rather
            // than through NET_SendPtzCmd.
            tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_TILTPOSION_SET;
            tPtzCtrl.nTilSpeed = tempSpeed;
            float fY;
            if (!float.TryParse(posionY, out fY))
            {
                MessageBox.Show("Input Error");
                return;
            }
            // Scaled by 100 and truncated toward zero: -3.5 becomes -350 and 0.75 becomes 75.
            tPtzCtrl.nY = (int)(fY * 100);
            if (tPtzCtrl.ePtzCmd != 0 && this.deviceListComboBox.SelectedIndex >= 0)
            {
                NetSdk.TNetChnItem chnItem = (NetSdk.TNetChnItem)((ComboBoxItem)this.deviceListComboBox.SelectedItem).value;
                int nChnId = chnItem.tChnInfo.nId;
                tPtzCtrl.nChnId = nChnId;


                int errorCode = NetSdk.NET_SetPtzCoorDinateEvt(this.deviceHandle, tPtzCtrl);
                if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    MessageBox.Show("NET_SendPtzCmd Error");
                }

            }
            // Refreshes both coordinate boxes from the device after the attempt, overwriting what
            // was typed; with no channel selected, this read-back does nothing as well.
            getPtzCoordinateCfg();
        }

        //设置剧中坐标横坐标
        private void setPtzCoordinatexCfg()
        {
            string posionX = CoordinatexBox.Text;

            NetSdk.TNetPtzCtrl tPtzCtrl = new NetSdk.TNetPtzCtrl();
            int tempSpeed = 50;
            // Same flow as the tilt setter, but with PTZCMD_PANPOSION_SET and the value in nX; the
            // speed is still placed in nTilSpeed.
            tPtzCtrl.ePtzCmd = NetSdk.EPTZCMD.PTZCMD_PANPOSION_SET;
            tPtzCtrl.nTilSpeed = tempSpeed;
            float fX;
            if (!float.TryParse(posionX, out fX))
            {
                MessageBox.Show("Input Error");
                return;
            }
            tPtzCtrl.nX = (int)(fX * 100);
            if (tPtzCtrl.ePtzCmd != 0 && this.deviceListComboBox.SelectedIndex >= 0)
            {
                NetSdk.TNetChnItem chnItem = (NetSdk.TNetChnItem)((ComboBoxItem)this.deviceListComboBox.SelectedItem).value;
                int nChnId = chnItem.tChnInfo.nId;
                tPtzCtrl.nChnId = nChnId;


                int errorCode = NetSdk.NET_SetPtzCoorDinateEvt(this.deviceHandle, tPtzCtrl);
                if (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    MessageBox.Show("NET_SendPtzCmd Error");
                }

            }
            getPtzCoordinateCfg();
        }


        private void loginButton_Click(object sender, EventArgs e)
        {
            // The button caption is the only login-state flag: login sets it to Logout only on
            // success, and logout sets it back to Login.
            if (this.loginButton.Text == "Login")
            {
                this.login();
            }
            else if(this.loginButton.Text == "Logout")
            {
                this.logout();
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            this.stopLive();
        }

        private void button_far_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_ZOOM_FAR);
        }

        private void button_up_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_UP);
        }

        private void HVangleLabel_Click(object sender, EventArgs e)
        {

        }

        private void button_getPtzHVangle_Click(object sender, EventArgs e)
        {
            getPtzHVrange();
        }

        private void HangleLabel_Click(object sender, EventArgs e)
        {

        }

        private void VangleLabel_Click(object sender, EventArgs e)
        {

        }

        private void HangleBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void VangleBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void button_getPtzCoordinateCfg_Click(object sender, EventArgs e)
        {
            getPtzCoordinateCfg();
        }

        private void SetPtz_Click(object sender, EventArgs e)
        {
            setPtzHorVerZoomCfg();
        }

        private void NetsdkDemo_Load(object sender, EventArgs e)
        {
            init();
        }

        private void livePanel_Paint(object sender, PaintEventArgs e)
        {

        }

        //保活回调函数
        private void KeepAliveFunc(UInt32 dwHandle, NetSdk.TNetNvrState tNvrState)
        {
            // Only the disconnect bit in the state mask starts reconnection; other state changes
            // are ignored.
            if((tNvrState.dwNvrStateMask & (uint)NetSdk.ENvrState.NVRSTATE_DISCONNECTED) != 0)
            {
                int errorCode = -1;
                // Retries login once a second until it succeeds, with no limit on attempts,
                // holding the callback's thread for the whole time.
                while (errorCode != (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                {
                    //获取ip，端口，用户名，密码（在界面线程上读取）
                    string nvr_ip = (string)this.Invoke((Func<string>)(() => this.ipTextBox.Text));
                    // Invoke runs each read on the thread that owns the form and waits for the
                    // result, so every attempt uses the values currently in the fields.
                    UInt16 nvr_port = (UInt16)this.Invoke((Func<UInt16>)(() => Convert.ToUInt16(this.portNumericUpDown.Value)));
                    string user_account = (string)this.Invoke((Func<string>)(() => this.accountTextBox.Text));
                    string user_password = (string)this.Invoke((Func<string>)(() => this.passwordTextBox.Text));

                    //登录
                    NetSdk.TNetLoginInfo loginInfo = new NetSdk.TNetLoginInfo();
                    loginInfo.dwNvrIp = NetSdk.inet_addr(nvr_ip);
                    loginInfo.wPort = NetSdk.htons(nvr_port);
                    loginInfo.eGuiLangType = NetSdk.EGuiLangType.GUILANGTYPE_CN;
                    loginInfo.szUserName = user_account;
                    loginInfo.szPwd = user_password;
                    loginInfo.szEmail = "demo.user@nvr.example";
                    //登录
                    errorCode = NetSdk.NET_Login(loginInfo, ref this.deviceHandle);
                    // A successful login replaces deviceHandle and registers this same delegate
                    // again for the new handle, so a later disconnect is reported as well.
                    if(errorCode == (int)NetSdk.NETSDK_RET_CODE.NETSDK_OK)
                    {
                        // 设置保活状态回调
                        NetSdk.NET_RegNvrStateNty(this.deviceHandle, this.pfNvrState);
                    }
                    else
                    {
                        //登录失败，等待后重试
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
        }

        private string GetChnState(NetSdk.TNetChnState tNetChn)
        {
            // An online device reports CONNECT whatever its eDevErrNo; offline error codes map to
            // their names, and any code not listed becomes DISCONNECT.
            if (tNetChn.bDevOnline == 0)
            {
                switch (tNetChn.eDevErrNo)
                {
                    case NetSdk.EDevErrNo.DEVERRNO_LINKING:
                        return "LINKING";
                    case NetSdk.EDevErrNo.DEVERRNO_CONNECTFAILED:
                        return "CONNECTFAILED";
                    case NetSdk.EDevErrNo.DEVERRNO_AUTHFAILED:
                        return "AUTHFAILED";
                    case NetSdk.EDevErrNo.DEVERRNO_PARAMERR:
                        return "PARAMERR";
                    case NetSdk.EDevErrNo.DEVERRNO_CHNABNORMAL:
                        return "CHNABNORMAL";
                    case NetSdk.EDevErrNo.DEVERRNO_NOSTREAM:
                        return "NOSTREAM";
                    case NetSdk.EDevErrNo.DEVERRNO_NOREGISTER:
                        return "NOREGISTER";
                    default:
                        return "DISCONNECT";
                }
            }
            return "CONNECT";
        }

        private void getDeviceListButton_Click(object sender, EventArgs e)
        {
            this.getDeviceList();
        }

        private void liveButton_Click(object sender, EventArgs e)
        {
            this.playLive();
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_DOWN);
        }

        private void button_left_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_LEFT);
        }

        private void button_right_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_RIGHT);
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_STOP);
        }

        private void button_near_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_ZOOM_NAER);
        }

        private void button_zoomstop_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_ZOOM_STOP);
        }

        private void button_wiperopen_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_WIPER_OPEN);
        }

        private void button_wiperclose_Click(object sender, EventArgs e)
        {
            setPTZCmd((int)PTZ_BTN_ID.PTZ_BTN_WIPER_CLOSE);
        }

        private void button_setPtzCoordinatexCfg_Click(object sender, EventArgs e)
        {
            setPtzCoordinatexCfg();
        }

        private void button_setPtzCoordinateyCfg_Click(object sender, EventArgs e)
        {
            setPtzCoordinateyCfg();
        }


        private void button_setRatio_Click(object sender, EventArgs e)
        {
            setRatio();
        }

        private void button_getRatio_Click(object sender, EventArgs e)
        {
            getRatio();
        }
    }
}
