/*
 * A single on-screen loading panel that reports download progress. Awake and Start store the
 * component in a static field that the static methods use, and Start hides the panel. Show stores
 * the version, marks the panel shown, clears the labels and activates loadObj. While the panel is
 * shown, Update polls ResManager each frame. It refreshes the text and bar while progress is above
 * zero and hides the panel once the download ends.
 */
using UnityEngine;
using System;

public class ResLoading : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel progressLabel;
    public UIProgressBar progressSlider;

    /// <summary>
    /// 隐藏的时候需要隐藏的对象
    /// </summary>
    public GameObject loadObj;

    ResManager.Version version;

    /// <summary>
    /// 是否显示
    /// </summary>
    bool isShow;
    
    /// <summary>
    /// Static calls made before Awake find this null and do nothing.
    /// </summary>
    static ResLoading instance;
    public  static ResLoading GetInstance()
    {
        return instance;
    }

    //Awake会比OnEnable、OnDisable、Start先执行
    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        instance = this;
        Hide();
    }

    // Update is called once per frame
    void Update()
    {
        if (isShow)
        {
            if (!ResManager.GetInstance().IsDownloadEnd())
            {
                if (ResManager.GetInstance().GetDownloadPro() > 0)
                {
                    // Fills "{A}" with the version's file size, so Show must have stored a version
                    // first.
                    SetInfo(Config.ConfigString[1500].Replace("{A}", version.fileSize.ToString()), ResManager.GetInstance().GetDownloadPro());
                }
            }
            else
            {
                Hide();
            }
        }
    }

    /// <summary>
    /// 设置信息
    /// </summary>
    public static void SetInfo(string title, float progress)
    {
        if (instance != null)
        {
            instance.titleLabel.text = title;
            // The cast truncates, so 0.456 displays as "45%".
            instance.progressLabel.text = ((int)(progress * 100)) + "%";
            instance.progressSlider.value = progress;
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    public static void Show(ResManager.Version tVersion)
    {
        // Without loadObj, isShow stays false and Update never polls.
        if (instance != null && instance.loadObj != null)
        {
            //设置版本号
            instance.version = tVersion;

            //设置状态
            instance.isShow = true;

            //设置标题
            SetInfo(string.Empty, 0);

            NGUITools.SetActive(instance.loadObj, true);
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public static void Hide()
    {
        if (instance != null && instance.loadObj != null)
        {
            //设置状态
            instance.isShow = false;
			
			NGUITools.SetActive(instance.loadObj, false);
        }
    }
}
