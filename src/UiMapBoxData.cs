using System;
using UnityEngine;

/// <summary>
/// 地图数据类
/// </summary>
[Serializable]
public class UiMapBoxData
{
	//地图是否上锁
	public bool mIsLock;
	//星星数量
	public int mStarCount;
	//最好成绩
	public float mBestTime;
    //关卡资源数据;
    public LevelData mLevelData;
	//地图名字
	public string mMapName;
	/// <summary>
	/// 星星总数
	/// </summary>
	public const int Total_Star = 3;
}
