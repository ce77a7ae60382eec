/*
 * Bundles a callback with a key, a message and a MsgType. sentDown passes a string array to that
 * callback. An object built with the parameterless constructor has no callback, so sentDown on it
 * does nothing.
 */
namespace RenbeRio {
    public class MsgRouter {

        public enum MsgType { INIT_CMD, POLL_CMD, EVENT_CMD, PAUSE }
        public delegate void CallBack(string[] msg);
        private CallBack callBack;
        private string message;
        private string key;
        private MsgType mType;

        public MsgRouter(CallBack callBack, string key, string message, MsgType type){

            this.callBack = callBack;
            this.key = key;
            this.message = message;
            mType = type;
        }

        public MsgRouter() {
            callBack = null;
        }

        public CallBack HandlerMethod { get { return callBack; } }
        public string Message { get { return message; } }
        public string Key { get { return key; } }
        public MsgType MessageType { get { return mType; } }

        public void sentDown(string[] msg){
            if (callBack != null)
                callBack(msg);
        }
    }
}
