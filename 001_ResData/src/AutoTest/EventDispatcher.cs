/*
 * Instance wrapper whose three methods forward directly to the static EventService, so every
 * dispatcher shares one listener map.
 */
namespace AutoTest
{
    class EventDispatcher
    {
        public void addEventListener(EventEnum type, MyAction func)
        {
            EventService.addEventListener(type, func);
        }
        public void removeEventListener(EventEnum type, MyAction func)
        {
            EventService.removeEventListener(type, func);
        }

        //只有调用者能派发事件
        public void dispatchEvent(EventEnum type,EventArg arg=null)
        {
            EventService.dispatchEvent(type, arg);
        }
    }
}
