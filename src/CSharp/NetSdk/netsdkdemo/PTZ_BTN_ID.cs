/*
 * Gives each PTZ control button a fixed integer code; the codes skip numbers, so each numeric
 * value matters, not just its order.
 */
namespace netsdkdemoV7
{
    //ptz按钮编号，对应setPTZCmd中的case
    public enum PTZ_BTN_ID
    {
        PTZ_BTN_UP = 1,
        PTZ_BTN_DOWN = 2,
        PTZ_BTN_LEFT = 3,
        PTZ_BTN_RIGHT = 4,
        PTZ_BTN_STOP = 9,
        PTZ_BTN_ZOOM_FAR = 19,//拉近(ZOOMTELE)
        PTZ_BTN_ZOOM_NAER = 20,//拉远(ZOOMWIDE)
        PTZ_BTN_ZOOM_STOP = 21,
        PTZ_BTN_WIPER_OPEN = 22,
        PTZ_BTN_WIPER_CLOSE = 23,
    }
}
