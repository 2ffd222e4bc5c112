/*
 * Drives start-up, per-frame updates, reset and shutdown of the game's managers. init loads data,
 * takes the CDN path from the default config and starts the asset update; the audio, UI, network
 * and input managers start only inside the updateComplete handler, which then enables update and
 * calls initCallBack. Until then update returns at once; afterwards it ticks audio, effects, input
 * and entities each frame and clears the asset bundle cache about every ten seconds.
 */
using GameLib;
using GameLib.Data;
using GameLib.Net;
using GameLib.Net.AssetBundleNet;
using GameLib.View;
using GameLib.Audio;
using GameLib.GameEntity.Effect;

namespace GameLib
{
    public class GameFramework
    {
        private static double time = 0;

        private static bool isUpdate;

        public GameFramework()
        {

        }

        public static void init(System.Action initCallBack, System.Action updateAssetsCallback)
        {
            DataManager.init();

            #region 配置
            string cdn = DataManager.getDefaultConfigValueByKey("cdnPath");
            AssetBundleConst.cdnPath = cdn;
            // The handler is assigned before AssetBundleUpdate.init so it is in place when the
            // update finishes; updateAssetsCallback runs before any manager starts.
            AssetBundleUpdate.updateComplete = () => 
            {
                updateAssetsCallback();
                /*Init assets*/
                AudioManager.init();
                UIManager.init();
                NetManager.init();
                GameInput.InputControl.init();
                // Set before initCallBack, so the caller's callback can rely on update already
                // ticking the managers.
                isUpdate = true;

                initCallBack();
            };

            AssetBundleUpdate.init();

            #endregion
        }

        public static void reset()
        {
            // Cleared first so update stops ticking while the managers are torn down.
            isUpdate = false;

            GameInput.InputControl.reset();

            NetManager.reset();

            UIManager.reset();

            AssetBundleUpdate.reset();

            DataManager.clear();

            AudioManager.reset();

            EffectManager.removeAll();

            EffectPool.clear();

            AssetBundleLoader.clearCache();
        }

        public static void update(float deltaTime)
        {
            if (!isUpdate)
            {
                return;
            }

            // time sums the deltaTime values passed in and resets once it exceeds 10: at a steady
            // 0.25 per call it reaches exactly 10 on the 40th call and clears the cache on the
            // 41st.
            time += deltaTime;

            AudioManager.OnUpdate(deltaTime);

            //间隔10s释放一次
            if (time > 10)
            {
                time = 0;
                /*Do something with unused asset*/
                AssetBundleLoader.clearCache();
            }

            EffectManager.update(deltaTime);
            GameInput.InputControl.update(deltaTime);

            GameLib.Utils.Singleton<GameLib.GameEntity.EntityManager>.Instance.update(deltaTime);
        }

        public static void quit()
        {
            NetManager.quit();
        }
    }
}
