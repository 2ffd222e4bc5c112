using UnityEngine;

public class PlatformUtil
{
    public static void getJava(string classStr, string method, params object[] args)
    {

#if UNITY_ANDROID
        if (Application.platform == RuntimePlatform.Android) {
            using (AndroidJavaClass jc = new AndroidJavaClass(classStr)) {
                using (AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("getInstance")) {
                    jo.Call(method, args);    //调用java方法
                }
            }
        }
#endif
    }
}
