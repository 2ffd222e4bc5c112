/*
 * Classifies the running device once at startup and exposes the result through static getters.
 * Init compares the reported memory sizes with fixed thresholds and with the minimum spec passed
 * in. It also inspects the device model and the GPU vendor and name strings to raise low-CPU,
 * low-fill-rate and low-memory flags, logs what it found, and then picks a texture compression
 * format. GetAssetQuality and the other getters reflect the device only after Init has run; before
 * that every flag is false.
 */
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// 端末がどれくらいのレベルか確認
/// The scalability manager for calculating the general level of the device or hardware being hit
/// </summary>
public static class ScalabilityMgr
{
    //CPU、VRAMの数値
    /////////////////////////////////////////////////////////////
    //圧縮形式
    public enum CompressionType { ETC, PVRTC, ATC, DXT };

    private const int FRAMES_TO_AVERAGE = 30;
    private static float m_fps = -1.0f;

    private static ScalabilityMgr.CompressionType m_compressionType;
    private static float m_curTime;
    private static bool m_isKindle;
    private static bool m_isTegra;

    //CPUが低い端末
    private static bool m_lowCPUDevice;
    //VRAMが少ない端末
    private static bool m_lowFillDevice;
    //メモリが少ない端末
    private static bool m_lowMemDevice;

    //最低限メモリ・VRAMの確保ができているかどうか
    private static bool m_meetsMinspec;
    private static int m_minspecGPUMem;
    private static int m_minspecSysMem;
    private static int m_numFrames;

    /// <summary>
    /// Native call into the Android shim library. Its integer result is cast straight to
    /// CompressionType, so it must follow the enum's order, 0 for ETC through 3 for DXT.
    /// </summary>
    [DllImport("sncandroidshim")]
    public static extern int GetCompressionType();


    //アセットのクオリティーをSD/HDのどちらにすべきか
    //CPU・VRAMが少ない端末はSDアセットを読み込ませるなどする
    public static AssetQuality GetAssetQuality()
    {
        // Any single low flag is enough to choose SD; only a device with none of them gets HD.
        if (IsLowCPU() || IsLowFillRate() || IsLowMem())
        {
            return AssetQuality.SD;
        }
        return AssetQuality.HD;
    }

    public static ScalabilityMgr.CompressionType GetDeviceCompression() 
    {
        return m_compressionType;
    }

    public static float GetFPS()
    {
        // -1 is the initial value of m_fps; while it is still set, a default of 60 is returned.
        if (m_fps == -1.0f)
        {
            return 60.0f;
        }
        return m_fps;
    }

	/// <summary>
	/// 起動時に推奨メモリ・VRAMを渡しておいて調べるメソッド
	/// </summary>
    public static void Init(int minSysMem, int minGPUMem)
    {
        m_minspecSysMem = minSysMem;
        m_minspecGPUMem = minGPUMem;
        // m_meetsMinspec starts true and is cleared by either memory check below. The low flags
        // are only ever assigned in this method, and only the SGX branch can clear
        // m_lowFillDevice.
        m_meetsMinspec = true;
        m_isTegra = false;

        // iPhone3gs is really slow, so this supersedes the gpu memory check
        if (Application.platform == RuntimePlatform.IPhonePlayer && SystemInfo.deviceModel.Contains("iPhone3"))
        {
            m_lowFillDevice = true;
            m_lowCPUDevice = true;
        }
        if (Application.platform == RuntimePlatform.Android && SystemInfo.deviceModel.Contains("Amazon"))
        {
            m_isKindle = true;
            m_lowMemDevice = true;
        }

        // Both conditions must hold. For example, 180 MB of graphics memory with 1536 MB of system
        // memory gives 1536 / 8 = 192, so the device is marked low fill-rate.
        if (SystemInfo.graphicsMemorySize <= 200 && SystemInfo.systemMemorySize / 8 <= 200) //system memory will be 256-1024MB, but actually reports 384ish-1500ish
        {
            m_lowFillDevice = true;
        }

        // Falling short of either size passed to Init clears m_meetsMinspec, though the Tegra
        // branch below can set it back to true.
        if (SystemInfo.graphicsMemorySize < m_minspecGPUMem) 
        {
            m_meetsMinspec = false;
        }

        if (SystemInfo.systemMemorySize <= 1000) //system memory will be 256-1024MB, but actually reports 384ish-1500ish
        {
            m_lowMemDevice = true;
        }

        if (SystemInfo.systemMemorySize < m_minspecSysMem)
        {
            m_meetsMinspec = false;
        }

        if (SystemInfo.processorCount == 1) 
        {
            m_lowCPUDevice = true;
        }

        if (SystemInfo.graphicsDeviceVendor.Contains("Qualcomm")) //qualcomm
        {
            // The listed models drop to both low fill-rate and low memory together; the first
            // model does so only when its graphics memory is under 250.
            bool needsToDropDown = false;
            if (SystemInfo.deviceModel.Contains("HTC One") && SystemInfo.graphicsMemorySize < 250)
            {
                needsToDropDown = true;   
            }

            if (SystemInfo.deviceModel.Contains("C6903") || SystemInfo.deviceModel.Contains("C6603"))
            {
                 needsToDropDown = true;   
            }

            if (needsToDropDown)
            {
                m_lowFillDevice = true;
                m_lowMemDevice = true;
            }

            string gpuDeviceName = SystemInfo.graphicsDeviceName;
            string qualcommAdreno = "Adreno (TM)";
            if (gpuDeviceName.Contains(qualcommAdreno))
            {
                int num = -1;
                // The text after the prefix is parsed. A trailing " 220" yields 220, which is
                // under 300 and marks the device low fill-rate; int.TryParse accepts the leading
                // space.
                int.TryParse(gpuDeviceName.Substring(qualcommAdreno.Length), out num);
                if ((num != -1) && (num < 300))
                {
                    m_lowFillDevice = true;
                }
            }
        }
        if (SystemInfo.graphicsDeviceVendor.Contains("NVIDIA")) //tegra
        {
            string gpuDeviceName = SystemInfo.graphicsDeviceName;
            string tegra = "NVIDIA Tegra";
            if (gpuDeviceName.Contains(tegra))
            {
                m_isTegra = true;
                int num = 0;
                int.TryParse(gpuDeviceName.Substring(tegra.Length), out num);
                // A model number of 1 or 2 means low fill-rate. With no number, TryParse leaves 0,
                // and low fill-rate follows only when graphics memory is under the minimum. Any
                // other case forces m_meetsMinspec back to true; a trailing " 3", for example,
                // overrides a failed memory check above.
                if (((num > 0) && (num < 3)) || ((num <= 0) && (SystemInfo.graphicsMemorySize < m_minspecGPUMem)))
                {
                    m_lowFillDevice = true;
                }
                else
                {
                    m_meetsMinspec = true;
                }
            }
        }
        if (SystemInfo.graphicsDeviceVendor.Contains("Imagination")) //help xoom?
        {
            string gpuDeviceName = SystemInfo.graphicsDeviceName;
            string sgx540 = "PowerVR SGX"; 
            if (gpuDeviceName.Contains(sgx540))
            {
                int num = -1; 
                int.TryParse(gpuDeviceName.Substring(sgx540.Length), out num);
                // When a number is present, 540 or below sets low fill-rate and anything above
                // clears it, even if an earlier check had set it.
                if (num != -1)
                {
                    if (num <= 540)
                    {
                        m_lowFillDevice = true;
                    }
                    else
                    {
                        m_lowFillDevice = false;
                    }
                }
            }
        }


        if (m_lowFillDevice )
        {
            Debug.Log("Found Low Fillrate device");
        }
        if (m_lowCPUDevice )
        {
            Debug.Log("Found Low CPU device");
        }
        if (m_lowMemDevice )
        {
            Debug.Log("Found Low Mem device");
        }
        if (m_isKindle )
        {
            Debug.Log("Found Kindle device");
        }

        // Logs the raw SystemInfo values that the checks above read, all in one entry.
        Debug.Log(string.Concat(new object[]{
          "SystemInfo\nDeviceModel=", SystemInfo.deviceModel,
          "\nDeviceName=", SystemInfo.deviceName, 
          "\nDeviceType=", SystemInfo.deviceType,
          "\nSysMem=", SystemInfo.systemMemorySize, 
          "\nGPUDeviceID=", SystemInfo.graphicsDeviceID, 
          "\nGPUName=", SystemInfo.graphicsDeviceName, 
          "\nGPUVendor=", SystemInfo.graphicsDeviceVendor, 
          "\nGPUVersion=", SystemInfo.graphicsDeviceVersion, 
          "\nGPUMem=", SystemInfo.graphicsMemorySize, 
          "\nGPUShaderLevel=", SystemInfo.graphicsShaderLevel, 
          "\nGPUMaxTex=", SystemInfo.maxTextureSize 
        }));

		// Compression is chosen last and does not read any of the flags set above.
		SetDeviceCompressionInternal();
    }
    
    public static bool IsKindle()
    {
        return m_isKindle;
    }
    
    public static bool IsLowCPU()
    {
        return m_lowCPUDevice;
    }

    public static bool IsLowFillRate()
    {
        return m_lowFillDevice;
    }

    public static bool IsLowMem()
    {
        return m_lowMemDevice;
    }

    public static bool IsTegra()
    {
        return m_isTegra;
    }

    public static bool MeetsMinspec()
    {
        return m_meetsMinspec;
    }

    private static void SetDeviceCompressionInternal()
    {
		// On Android, the native shim decides unless the graphics vendor string check matches,
		// which forces DXT. Every other platform uses DXT.
		if (Application.platform == RuntimePlatform.Android)
        {  
            //intel不安定
            if (SystemInfo.graphicsDeviceVendor.Contains("Intel"))
            {
        		m_compressionType = ScalabilityMgr.CompressionType.DXT;                
            }
            else
            {
                m_compressionType = (ScalabilityMgr.CompressionType)GetCompressionType();
            }
        } 
        else
        {  
           m_compressionType = ScalabilityMgr.CompressionType.DXT;
        }
    }
}
