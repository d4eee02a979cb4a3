using UnityEngine;

public class ResGameObject {

    /// <summary>
    /// 进度
    /// </summary>
    /// <param name="progress">的0-1值</param>
    public delegate void OnProgress(float progress);

    /// <summary>
    /// 进度对象
    /// </summary>
    public OnProgress onProgress;
     
    /// <summary>
    /// ResType为图片类型
    /// </summary>
    public const byte TYPE_TEXTURE = 1;

    /// <summary>
    /// ResType为配置表类型
    /// </summary>
    public const byte TYPE_XML = 2;

    /// <summary>
    /// ResType为包类型
    /// </summary>
    public const byte TYPE_BUNDLE = 3;

    /// <summary>
    /// 实体
    /// </summary>
    public Object obj;

    /// <summary>
    /// 资源类型
    /// </summary>
    public byte resType = TYPE_BUNDLE;

    /// <summary>
    /// 最大量
    /// </summary>
    public int maxCount;

    /// <summary>
    /// 当前数量
    /// </summary>
    public int curCount;

	/// <summary>
	/// 是否已经加载完成
	/// </summary>
	public bool isDone;
    /// <summary>
    /// 获取进度
    /// </summary>
    public float GetProgress()
    {
        // A zero or negative maximum reports 0 instead of dividing by zero.
        if (maxCount > 0)
        {
            // The 1f factor forces float division: 3 of 4 gives 0.75, not integer 0.
            return curCount * 1f / maxCount;
        }
        return 0;
    }

    /// <summary>
    /// 设置进度
    /// </summary>
    public void SetProgress(int curCount, int maxCount)
    {
        // With no listener the counts are not stored, so GetProgress keeps returning the old
        // values.
        if (onProgress != null)
        {
            this.curCount = curCount;
            this.maxCount = maxCount;
            onProgress(GetProgress());
        }
    }

    /// <summary>
    /// 递增进度
    /// </summary>
    public void AddProgress()
    {
        // Skipped with no listener; nothing caps curCount, so progress can pass 1.
        if (onProgress != null)
        {
            curCount++;
            onProgress(GetProgress());
        }
    }
}
