/*
 * Adapts several custom delegate types to predicate forms and defines the enums used across the
 * game, such as message ids, modes, input keys, prop types, prices and purchase codes. Each
 * adapter keeps one delegate in a field. Its static Adapt builds a fresh adapter and returns a
 * predicate bound to that adapter's Invoke, so the wrapped delegate runs every time the predicate
 * runs. The two handler adapters turn a call with no result into one that answers false. The
 * filter adapters pass the filter's own result through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
#pragma warning disable 168
#pragma warning disable 219


namespace CompilerGenerated
{
/// <summary>
/// Wraps an ObjectHandler so it can be passed where an ObjectPredicate is expected. The handler is
/// not checked for null here, so a null one fails only when Invoke runs.
/// </summary>
[Serializable]internal sealed class ObjectHandlerAdapter
{
	private ObjectHandler handler;
	public ObjectHandlerAdapter (ObjectHandler from)
	{
		handler = from;
	}
	public bool Invoke (object arg0)
	{
		handler.Invoke(arg0);
		// The handler yields no result, so the predicate always answers false, whatever the
		// handler did.
		return false;
	}
	public static ObjectPredicate Adapt (ObjectHandler from)
	{
		return new ObjectPredicate(new ObjectHandlerAdapter(from).Invoke);
	}
}
}
namespace CompilerGenerated
{
[Serializable]internal sealed class ScreenEffectFilterAdapter
{
	private ScreenEffectFilter filter;
	public ScreenEffectFilterAdapter (ScreenEffectFilter from)
	{
		filter = from;
	}
	public bool Invoke (ScreenEffect obj)
	{
		return filter.Invoke(obj);
	}
	/// <summary>
	/// Each call allocates a new adapter, so two predicates built from the same filter are distinct
	/// delegate objects.
	/// </summary>
	public static Predicate<ScreenEffect> Adapt (ScreenEffectFilter from)
	{
		return new Predicate<ScreenEffect>(new ScreenEffectFilterAdapter(from).Invoke);
	}
}
}
namespace CompilerGenerated
{
[Serializable]internal sealed class UiPageFilterAdapter
{
	private UiPageFilter filter;
	public UiPageFilterAdapter (UiPageFilter from)
	{
		filter = from;
	}
	public bool Invoke (UiPage obj)
	{
		return filter.Invoke(obj);
	}
	public static Predicate<UiPage> Adapt (UiPageFilter from)
	{
		return new Predicate<UiPage>(new UiPageFilterAdapter(from).Invoke);
	}
}
}
namespace CompilerGenerated
{
/// <summary>
/// Same pattern, over the nested AnimInfo type of UiPageAnimationManager.
/// </summary>
[Serializable]internal sealed class AnimInfoFilterAdapter
{
	private AnimInfoFilter filter;
	public AnimInfoFilterAdapter (AnimInfoFilter from)
	{
		filter = from;
	}
	public bool Invoke (UiPageAnimationManager.AnimInfo obj)
	{
		return filter.Invoke(obj);
	}
	public static Predicate<UiPageAnimationManager.AnimInfo> Adapt (AnimInfoFilter from)
	{
		return new Predicate<UiPageAnimationManager.AnimInfo>(new AnimInfoFilterAdapter(from).Invoke);
	}
}
}
namespace CompilerGenerated
{
[Serializable]internal sealed class StringHandlerAdapter
{
	private StringHandler handler;
	public StringHandlerAdapter (StringHandler from)
	{
		handler = from;
	}
	public bool Invoke (string arg0)
	{
		handler.Invoke(arg0);
		// As with ObjectHandlerAdapter, the handler's side effect is kept and the answer is fixed
		// at false.
		return false;
	}
	public static StringPredicate Adapt (StringHandler from)
	{
		return new StringPredicate(new StringHandlerAdapter(from).Invoke);
	}
}
}
/// <summary>
/// C to G
/// </summary>
[Serializable]public enum C2G
{
	/// <summary>
	/// BEGIN is 5000 and the next eight members count up from 5001 to 5008. UPLOAD_CHEST is pinned
	/// to 5011, so no member takes 5009 or 5010, and END is 5013.
	/// </summary>
	BEGIN = 5000,
	SERVER_INFO,
	UPLOAD_SCORE,
	TOP_LIST,
	GET_LOTTERY_CHEST_INFO,
	OPEN_LOTTERY_CHEST,
	COLLECT_USER_DATA,
	GET_RANK_INFO,
	GET_CLIENT_SWITCH,
	UPLOAD_CHEST = 5011,
	UPLOAD_IAP_ACTION = 5012,
	END = 5013
}
/// <summary>
/// 瞄准的距离类型
/// </summary>
[Serializable]public enum AimPrecision
{
	Far,
	Mid,
	Near
}
/// <summary>
/// CGM的key类型，用来生成key
/// </summary>
[Serializable]public enum CGMKeys
{
	None,
	PlayerDataFormat = 23688,
	PlayerSaver = 23689,
	PlayerKeyFormat = 23690,
	PlayerKey = 23691,
	RankKey = 23692
}
[Serializable]public enum CONTROL_TYPE
{
	TEXTONLY,
	IMGONLY
}
[Serializable]public enum CameraMode
{
	Free,
	Player,
	Movie
}
[Serializable]public enum ConfigDataType
{
	Undefined = 0,
	Float,
	String,
	Table,
	Array
}
/// <summary>
/// 配置文件类型
/// </summary>
[Serializable]public enum ConfigType
{
	Undefined = 0,
	JS
}
[Serializable]public enum DifficultType
{
	Normal,
	Hard
}
/// <summary>
/// 模型动作类型
/// </summary>
[Serializable]public enum ECharAnim
{
	none,
	idle,
	drive,
	finish,
	speedup,
	talk,
	turnback,
	turnleft,
	turnright,
	useitem,
	ChangeClothes,
	laugh,
	cry,
	Run,
	angry,
	YongBao,
	DaKeShui,
	Max
}
/// <summary>
/// 赛车运动类型
/// </summary>
[Serializable]public enum ECraftAnim
{
	None,
	FeiTingIdle,
	FeiTingZhaFei,
	FeiTingChuiQi,
	FeiTingZhen,
	FeiTingUp,
	FeiTingDown,
	FeiTingTurnLeft,
	FeiTingTurnRight,
	FeiTingXuanZhuan,
	FeiTingSpeedup,
	FeiTingShangYao,
	Max

}
[Serializable]public enum EConnectState
{
	Waiting = 0,
	Fail,
	/// <summary>
	/// Fail takes 1 by counting on from Waiting. Succeed is pinned to 2, the value it would get
	/// anyway.
	/// </summary>
	Succeed = 2
}
/// <summary>
/// 寻找目的地类型 
/// </summary>
[Serializable]public enum ECpPassStatus
{
	NoPass,
	PositivePass,
	NegativePass
}
[Serializable]public enum EDIT_TYPE
{
	Normal,
	Login,
	NickyName
}
[Serializable]public enum EDisconnectReason
{
	None,
	Self,
	Host,
	ChangeServer
}
[Serializable]public enum EFleetNumber
{
	BlueFleet=1,PurpleFleet,OrangeFleet,GreenFleet
}
/// <summary>
/// 游戏模式
/// </summary>
[Serializable]public enum EGameCtrlMode
{
	/// <summary>
	/// Counting from NotPlaying = 0 gives Tutorial the value 12 and Rank the value 13. UipInGame
	/// compares against Tutorial to gate its prop buttons.
	/// </summary>
	NotPlaying=0,Speed,Item,Task,
	LANSpeed,LANItem,OnlineTask,
	SingleSpeed,SingleItem,NormalSpeed,Survival,Eliminate, 
	Tutorial, Rank
}
/// <summary>
/// 通知类型
/// </summary>
[Serializable]public enum EGameCtrlNotify
{
	RaceStart=0,PlayerFinish,RaceOver,GameOver,
	FinishRace,RaceCountDown,
}
[Serializable]public enum EGameKey
{
	None,
	Left,
	Right,
	Accelerate,
	Back,

	Max
}
[Serializable]public enum EGameMode
{
	None,
	Standalone = 1,
	Online
}
[Serializable]public enum EGlobalScreenEffect
{
	WindLine,ReverseIcon,SmallMapBg,
	Max
}
[Serializable]public enum EInputKey
{
	None,
	Left,
	Right,
	Up,
	Down,

	Max
}
[Serializable]public enum EMATCH_TYPE
{
	None=0,
	NormalSpeed,
	Survival,
	Eliminate,
	Against

}
[Serializable]public enum EMsgDlg
{
	OK,OKCANCEL,YESNO,YESNOCANCEL
}
[Serializable]public enum EMsgDlgBtn
{
	OK,CANCEL,YES,NO
}
[Serializable]public enum ENetPacketState
{
	Unready,
	Ready
}
[Serializable]public enum EPlatform
{
	Win,
	Web,
	Android
}
[Serializable]public enum EPreLoadType
{
	/// <summary>
	/// The values are distinct powers of two, so several kinds can share one int through bitwise
	/// OR. For example, Common | Prop is 5.
	/// </summary>
	Common=1,
	Speed=2,
	Prop=4,
	Task = 8
}
/// <summary>
/// 道具的价格
/// </summary>
[Serializable]public enum EPropertyPrice
{
	/// <summary>
	/// PricePropAcc and PricePropShadow both equal 40000, so turning 40000 back into a name cannot
	/// tell them apart.
	/// </summary>
	PricePropAcc = 40000,
	PricePropAttack = 50000,
	PricePropShadow = 40000,
	PricePropShield = 30000
}
/// <summary>
/// 道具类型
/// </summary>
[Serializable]public enum EPropertyType
{
	/// <summary>
	/// UipInGame casts these members to int when it asks PlayerInfoManager for counts and when it
	/// matches OnChangeProperty types.
	/// </summary>
	PropAcc=1,
	PropAttack,
	PropShadow,
	PropShield,
	PropChest
}
[Serializable]public enum EPurchaseItemType
{
	None,
	Money,
	Item,
	Level
}
/// <summary>
/// 行为类型
/// </summary>
[Serializable]public enum ESWITCH_ACTION
{
	CLICK_EASY = 0,
	SHOW_ANIM,
	REMIND_SMS,
	ORDER_IN_BEGINNER,
	ORDER_IN_ITEM_GIFT,
	ORDER_IN_NEW_CAR,
	PLAYER_RANK_MATCH,
	NO_CONFIRM,
	NO_CONFIRM_BEGINNER,
	NO_CONFIRM_ITEMBAG,
	NO_CONFIRM_CARBAG
}
/// <summary>
/// 选择某张卡背景闪烁特效类型
/// </summary>
[Serializable]public enum ESelectedPage
{
	PageStroy=1,
	PageGarage,
	PageQuickPlay,
	PageRankMatch,
	PageShop,
    PageSystem,
}
[Serializable]public enum ESndBgMusic
{
	None,
	MainMenu,
	Music1,
	Music2,
	Music3,
	Max
}
[Serializable]public enum EANIM_BOX_TYPE
{
	None,Flash, Fade
}
[Serializable]public enum EBUY_ITEM_TYPE
{
	BuChong,
	BuChongJinBi,
	JieSuo,
	LiJiTiYan,
	WoYaoGouMai,
	WoYaoJieSuo,
	WoYaoShengJi
}
/// <summary>
/// 道具类型定义
/// </summary>
[Serializable]public enum ERANDOM_ITEM_TYPE
{
	Acc,
	Money,
	Hinder
	
}
[Serializable]public enum ERewardItemType
{
	/// <summary>
	/// Members after None count on from 10000, so Acc is 10001 and Gold is 10005.
	/// </summary>
	None=              10000,
	Acc                  ,
	Missile              ,
	Shadow                ,
	Shield               ,
	Gold
}
/// <summary>
/// 屏幕效果的生命类型
/// </summary>
[Serializable]public enum EScreenEffectLife
{
	Alway=0,
	LimitTime
}
[Serializable]public enum EScreenKey
{
	None,
	Left,
	Right,
	Back,
	Accelerate,

	Max
	
}
/// <summary>
/// 相机类型
/// </summary>
[Serializable]public enum Camera_Type
{
	None,
	Perspective,
	Orthographic
}
/// <summary>
/// 特效类型
/// </summary>
[Serializable]public enum ECAR_EFFECT_TYPE
{
	None,
	SpeedUp,
	GetMoney,
	Max
}
/// <summary>
/// 亚馬遜IAP行為編碼
/// </summary>
[Serializable]public enum EIAPAction
{
	/// <summary>
	/// UnlockLevel is 28602. The purchase codes restart at 38603, and Purchase1980W's explicit
	/// 38616 equals the running count, so Purchase100W ends at 38619.
	/// </summary>
	UpgradeCar = 28601,
	UnlockLevel,
	Purchase50W = 38603,
	Purchase155W,
	Purchase210W,
	Purchase275W,
	Purchase410W,
	Purchase860W,
	PurchaseSpring,
	PurchaseBeginner,
	PurchaseItems,
	PurchaseCarIII,
	PurchasePower,
	PurchasePowerII,
	PurchasePowerIII,
	Purchase1980W = 38616,
	Purchase3620W,
	Purchase8960W,
	Purchase100W
}
