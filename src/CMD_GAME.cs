/// <summary>
/// Each member's number is the value the client and server exchange, so a number must not change on
/// one side only. Member order has no effect because every value is explicit. The underlying type
/// is int, so codes above 65535, such as 170004, still fit.
/// </summary>
public enum CMD_GAME {
    /// <summary>
    /// The MAIN_G_ codes select a module and are spaced 100 apart from 30200 on, for example 30200,
    /// 30300 and 30400. A new module code should keep that spacing.
    /// </summary>
    MAIN_G_ENTER_ENV = 30001, //进入环境
    MAIN_G_LEAVE_ENV = 30002, //离开环境
    MAIN_G_HEART_BEAT = 30003, //心跳
    /// <summary>
    /// 30100 follows 30003 rather than 30004, so the session codes and the data-sync codes form
    /// separate hundreds.
    /// </summary>
    MAIN_G_SYNC_DATA = 30100,  //数据同步
    MAIN_G_CTRL_UI = 30101, //GM前端控制
    MAIN_G_APPLY_UPGRADE_CITY = 30200, //城建升级
    MAIN_G_BUILDING_EVENT_CITY = 30300, //建筑事件
    MAIN_G_MASTER_EVENT_CITY = 30400, //角色事件
    MAIN_G_FIGHTING_EVENT = 30500, //战斗事件
    MAIN_G_EVENT_CITY = 30600, //事件模块(共用)
    MAIN_G_CHAT_CITY = 30700, //聊天
    MAIN_G_DUPLICATE_EVENT = 30800, //副本事件
    MAIN_G_REGION_EVENT_CITY = 30900, //区域事件
    /// <summary>
    /// 31000 is also the value of SUB_G_FIGHTING_PVE. In C# two members with one value are the same
    /// enum value, so a switch cannot list both as cases, and Enum.ToString or Enum.GetName may
    /// return either name for 31000.
    /// </summary>
    MAIN_G_TASK_EVENT_CITY = 31000, //任务事件
    MAIN_G_DAILY_EVENT = 31100, //每日事件
    MAIN_G_PVP_EVENT = 31200, //PVP事件
    MAIN_G_MARKET_EVENT_CITY = 31300, //市场事件
    MAIN_G_PET_EVENT_CITY = 31400, //宠物事件
    MAIN_G_EMAIL_EVENT_CITY = 31500, //邮件事件
    MAIN_G_VIP_EVENT_CITY = 31600, //VIP事件
    MAIN_G_ACTIVE_EVENT_CITY = 31700, //活动事件
    MAIN_G_WORSHIP_EVENT_CITY = 31800, //膜拜事件
    MAIN_G_CUSTOMER_FEEDBACK = 31900, //客户反馈
    MAIN_G_FRIEND_EVENT = 32000, //好友系统
    MAIN_G_RES_GRAB = 32100, //资源争夺事件
    MAIN_G_TEAM_DUPLICATE = 32200, //组队副本
    MAIN_G_FIGHTTEAM_EVENT = 32300, //战队
    MAIN_G_TOP_ENV = 32400, //冠军系统
    MAIN_G_ELEMENT_TOWER = 32500, //元素塔
    MAIN_G_ELEMENT_POWER = 32600, //元素之力
    MAIN_G_WORLD_BOSS = 32700, //世界BOSS
    /// <summary>
    /// 32800 is not used, so MAIN_G_CROSS_SERVER is the next module after MAIN_G_WORLD_BOSS at
    /// 32700.
    /// </summary>
    MAIN_G_CROSS_SERVER = 32900, //跨服环境
    MAIN_G_DRAGON_BALL = 33000,//七龙珠
    /// <summary>
    /// The SUB_G_ codes below are sub-commands. A sub-command is read together with a MAIN_G_
    /// module code, so the same sub value can carry different meanings under different modules.
    /// </summary>
    SUB_G_PLAYER_DATA = 1000, //个人信息
    SUB_G_FIGHTTEAM_DATA = 1001, //战队信息
    SUB_G_MB_CONTENT = 2000, //MB内容
    SUB_G_TOAST_CONTENT = 2001, //广播内容
    /// <summary>
    /// The codes 86 to 119 are numbered per field and are not grouped in blocks like the codes from
    /// 10000 on. They are not consecutive: 98, 99, 104 and 106 to 110 are not used.
    /// </summary>
    SUB_G_ELMATTR_INFO = 86, //元素属性
    SUB_G_BATTLEFLAG_INFO = 87, //战旗信息
    SUB_G_ELMPOWER_INFO = 88, //元素之力信息
    SUB_G_COOLDOWN_INFO = 89, //冷却信息
    SUB_G_EQUIP_INFO = 90, //装备信息
    SUB_G_BUFF_INFO = 91, //Buff信息
    SUB_G_EQUIPED_ITEM_INFO = 92, //已装备物品信息
    SUB_G_EQUIPED_SKILL_INFO = 93, //已装备技能信息
    SUB_G_SKILL_INFO = 94, //技能信息
    SUB_G_TALENT_INFO = 95, //官衔信息
    SUB_G_ITEM_INFO = 96, //物品信息
    SUB_G_ARMY_INFO = 97, //兵种信息
    SUB_G_DUPLICATE_INFO = 100, //副本信息
    SUB_G_REGION_INFO = 101, //区域信息
    SUB_G_TASK_INFO = 102, //任务信息
    SUB_G_DAILY_QUEST = 103, //日常任务
    SUB_G_ACTIVE_DATA = 105, //活动信息
    SUB_G_SHOPPING_INFO = 111, //购买信息
    SUB_G_BLACK_MARKET_REFRESH_TIME = 112, //黑市刷新信息
    SUB_G_PET_INFO = 113, //宠物信息
    SUB_G_ENCHANT_DATA = 114, //附魔信息
    SUB_G_SHOPPING_MALL_INFO = 115, //商城信息
    SUB_G_SHOPPING_BLACKMARKET_INFO = 116, //黑市信息
    SUB_G_FRIEND_INFO = 117, //好友列表
    SUB_G_FRIEND_REQ = 118, //好友请求列表
    SUB_G_FRIEND_BLACKNAME = 119, //黑名单列表
    /// <summary>
    /// From here on, related codes share a block, and the final digit often marks the role:
    /// request, _FAIL and _SUC. For example, 11110 is fail, 11111 is success and 11116 is the
    /// request. Check each block before you assume the pattern, because the order of request, fail
    /// and success varies.
    /// </summary>
    SUB_G_ENTER_FAIL = 10000, //进入失败
    SUB_G_ENTER_SUC = 10001, //进入成功
    SUB_G_MASTER_INFO = 10002, //角色信息
    SUB_G_UPGRADING_BUILDING_INFO = 10003, //正在升级的建筑信息
    SUB_G_BUTTLE_STATUS_INFO = 10004, //战斗状态信息
    SUB_G_BUILDING_INFO = 10005, //建筑信息
    SUB_G_ENTER_FINISH = 10006, //进入完毕
    SUB_G_PRODUCTING_BUILDING_INFO = 10007, //正在生产的建筑
    SUB_G_EVENTS = 10008, //事件
    SUB_G_SIGN_INFO = 10009, //签到信息
    SUB_G_REPEAT_LOGIN = 10010, //重复登陆
    SUB_G_PLAY_FULL = 10011, //游戏人数已满
    SUB_G_FORCE_EXIT = 10012, //强制退出
    SUB_G_FUNCTION_OPEN = 10013, //功能开启
    SUB_G_MARKET_PARSONAL = 10014, //自由市场
    SUB_G_ANNOUNCEMENT = 10015, //公告
    SUB_G_ENCHANT_REWARD_DATA = 10016, //附魔奖励信息
    SUB_G_TITLE_DATA = 10017, //称号信息
    /// <summary>
    /// The value jumps from 10017 to 10023, so nothing in this file uses 10018 to 10022.
    /// </summary>
    SUB_G_SERVER_INFO = 10023, //服务器时间
    SUB_G_APPLY_UPGRADE_BUILD_FAIL = 11110, //建筑升级申请失败
    SUB_G_APPLY_UPGRADE_BUILD_SUC = 11111, //建筑升级申请成功
    SUB_G_UPGRADE_BUILD_FINISH = 11112, //建筑升级完成
    SUB_G_UPGRADE_SPEED_UP = 11113, //升级加速
    SUB_G_UPGRADE_SPEED_UP_FAIL = 11114, //升级加速失败
    SUB_G_UPGRADE_SPEED_UP_SUC = 11115, //升级加速成功
    SUB_G_APPLY_UPGRADE_BUILD = 11116, //申请升级某个建筑
    SUB_G_UPGRADE_SPEED_UP_REQUEST = 11117, //升级加速申请 
    SUB_G_CIVILUPGRADE = 12020, //文明升级信息
    SUB_G_CIVILUPGRADE_FAIL = 12021, //文明升级失败
    SUB_G_CIVILUPGRADE_SUC = 12022, //文明升级成功
    /// <summary>
    /// 13023 to 13035 follow one another without a gap. A new production code should continue from
    /// 13036.
    /// </summary>
    SUB_G_BUILDING_PRODUCT = 13023, //建筑请求生产
    SUB_G_BUILDING_PRODUCT_FAIL = 13024, //建筑请求生产失败
    SUB_G_BUILDING_PRODUCT_SUC = 13025, //建筑请求生产成功
    SUB_G_BUILDING_PRODUCT_CAN_HARVEST = 13026, //建筑生产允许采集
    SUB_G_BUILDING_PRODUCT_APPLY_FINISH = 13027, //建筑生产请求采集完成
    SUB_G_BUILDING_PRODUCT_FINISH = 13028, //建筑生产采集完成
    SUB_G_BUILDING_PRODUCT_SPEED_UP = 13029, //建筑生产加速采集请求
    SUB_G_BUILDING_PRODUCT_SPEED_UP_FAIL = 13030, //建筑生产加速采集失败
    SUB_G_BUILDING_PRODUCT_SPEED_UP_SUC = 13031, //建筑生产加速采集成功
    SUB_G_BUILDING_PRODUCT_GAIN_FAIL = 13032, //建筑生产采集完成发送背包失败
    SUB_G_BUILDING_PRODUCT_SPEED_UP_REQUEST = 13033, //建筑生产请求加速(试算)
    SUB_G_BUILDING_CAVE_PRODUCT_SUC = 13034, //洞穴生产成功
    SUB_G_BUILDING_CAVE_PRODUCT_FINISH = 13035, //洞穴产出完成
    SUB_G_MASTER_RESOURCE = 14000, //角色资源信息
    SUB_G_MASTER_STAMINA_RECOVER = 14001, //角色体力恢复
    SUB_G_MASTER_SKILLSLOT_INC = 14002, //角色技能位置数量增加
    /// <summary>
    /// The 14100 block is for charging. Codes 14106 to 14109 and 14112 to 14114 are not used, so a
    /// new entry should not take a neighbouring value that is already in use.
    /// </summary>
    SUB_G_MASTER_CHARGE = 14100, //角色充值请求
    SUB_G_MASTER_CHARGE_TIMEOUT = 14101, //角色充值请求超时
    SUB_G_MASTER_CHARGE_SUC = 14102, //角色充值请求成功
    SUB_G_MASTER_CHARGE_ORDER = 14103, //角色充值订单请求
    SUB_G_MASTER_CHARGE_FAIL = 14104, //角色充值请求失败
    SUB_G_MASTER_CHARGE_ORDER_EX = 14105, //角色充值订单扩展
    SUB_G_MASTER_CHARGE_VG = 14110, //角色月卡购买
    SUB_G_MASTER_CHARGE_EX = 14111, //角色充值扩展
    SUB_G_MASTER_CHARGE_APPLE = 14115, //苹果支付
    SUB_G_MASTER_CHARGE_GOOGLE = 14116, //谷歌支付
    SUB_G_MASTER_CHARGE_INFO_GET = 14117, //充值信息请求
    SUB_G_MASTER_UPGRADE = 14150, //城主升级信息
    SUB_G_MASTER_UPGRADE_FAIL = 14151, //城主升级失败
    SUB_G_MASTER_UPGRADE_SUC = 14152, //城主升级成功
    SUB_G_MASTER_ANOTHER_INFO = 14153, //主角他城信息
    SUB_G_BATTLE_FLAG_UPGRADE = 14160, //战旗升级信息
    SUB_G_BATTLE_FLAG_UPGRADE_FAIL = 14161, //战旗升级失败
    SUB_G_BATTLE_FLAG_UPGRADE_SUC = 14162, //战旗升级成功  
    SUB_G_LEARN_TALENT = 15160, //学习天赋
    SUB_G_LEARN_TALENT_FAIL = 15161, //学习天赋失败
    SUB_G_LEARN_TALENT_SUC = 15162, //学习天赋成功
    SUB_G_RANK_UPGRADE = 15170, //官衔提升
    SUB_G_RANK_UPGRADE_FAIL = 15171, //官衔提升失败
    SUB_G_RANK_UPGRADE_SUC = 15172, //官衔提升成功
    SUB_G_RANK_SALARY_PUSH = 15173, //末日晚餐推送候选列表
    SUB_G_RANK_REQ_SALARY = 15174, //末日晚餐请求列表
    SUB_G_RANK_REQ_FAIL = 15175, //末日晚餐请求失败

    SUB_G_LEARN_SKILL = 16180, //学习技能
    SUB_G_LEARN_SKILL_FAIL = 16181, //学习技能失败  
    SUB_G_LEARN_SKILL_SUC = 16182, //学习技能成功
    SUB_G_EQUIP_SKILL = 17190, //装备技能
    SUB_G_EQUIP_SKILL_FAIL = 17191, //装备技能失败
    SUB_G_EQUIP_SKILL_SUC = 17192, //装备技能成功
    SUB_G_RESET_SKILL = 17200, //重置技能
    SUB_G_RESET_SKILL_FAIL = 17201, //重置技能失败
    SUB_G_RESET_SKILL_SUC = 17202, //重置技能成功
    SUB_G_ENCHANT = 17210, //附魔
    SUB_G_ENCHANT_FAIL = 17211, //附魔失败
    SUB_G_ENCHANT_SUC = 17212, //附魔成功
    SUB_G_ENCHANT_REWARD = 17221, //附魔奖励
    SUB_G_ENCHANT_REWARD_FAIL = 17222, //附魔奖励失败
    SUB_G_ENCHANT_REWARD_SUC = 17223, //附魔奖励成功
    SUB_G_ENCHANT_REWARD_ATTR = 17224, //附魔奖励属性

    SUB_G_CD_DATA = 18000, //CD系统信息
    SUB_G_SORT_BAG = 20200, //整理背包
    SUB_G_SORT_BAG_FAIL = 20201, //整理背包失败
    SUB_G_SORT_BAG_SUC = 20202, //整理背包成功
    SUB_G_USE_ITEM = 20210, //使用物品
    SUB_G_USE_ITEM_FAIL = 20211, //使用物品失败
    SUB_G_USE_ITEM_SUC = 20212, //使用物品成功
    SUB_G_USE_ITEM_BUFF = 20213, //使用物品获得buff
    SUB_G_USE_ITEM_LOSE_BUFF = 20214, //使用物品失去buff
    SUB_G_USE_ITEM_BROADCAST = 20215, //使用物品广播
    SUB_G_MOVE_ITEM = 21220, //背包物品移动
    SUB_G_MOVE_ITEM_FAIL = 21221, //背包物品移动失败
    SUB_G_MOVE_ITEM_SUC = 21222, //背包物品移动成功
    SUB_G_INC_BAGSLOT = 21230, //背包格子
    SUB_G_INC_BAGSLOT_FAIL = 21231, //背包格子拓增加失败
    SUB_G_INC_BAGSLOT_SUC = 21232, //背包格子拓增加成功
    SUB_G_SMITHING_EQUIP = 21240, //装备打造
    SUB_G_SMITHING_EQUIP_FAIL = 21241, //装备打造失败
    SUB_G_SMITHING_EQUIP_SUC = 21242, //装备打造成功
    SUB_G_FORGE_EQUIP = 21250, //装备锻造
    SUB_G_FORGE_EQUIP_FAIL = 21251, //装备锻造失败
    SUB_G_FORGE_EQUIP_SUC = 21252, //装备锻造成功
    SUB_G_FORGE_EQUIP_CONFIRM = 21253, //装备锻造确认
    SUB_G_EMBED_EQUIP = 21260, //装备镶嵌
    SUB_G_EMBED_EQUIP_FAIL = 21261, //装备镶嵌失败
    SUB_G_EMBED_EQUIP_SUC = 21262, //装备镶嵌成功
    SUB_G_PUNCH_EQUIP = 21270, //装备打孔
    SUB_G_PUNCH_EQUIP_FAIL = 21271, //装备打孔失败
    SUB_G_PUNCH_EQUIP_SUC = 21272, //装备打孔成功
    SUB_G_INHERIT_EQUIP = 21280, //装备强化传承
    SUB_G_INHERIT_EQUIP_FAIL = 21281, //装备强化传承失败
    SUB_G_INHERIT_EQUIP_SUC = 21282, //装备强化传承成功
    SUB_G_ARMY_UP_GRADE = 21290, //士兵升星
    SUB_G_ARMY_ADVANCED = 21291, //士兵进阶
    SUB_G_ARMY_RETURN_INFO = 21292, //士兵归还信息
    SUB_G_UPDATA_ARMY_INFO = 21293, //士兵更新信息
    SUB_G_SIGN_REWARD = 21300, //签到奖励
    SUB_G_SIGN_REWARD_FAIL = 21301, //签到奖励余额不足
    SUB_G_SIGN_REWARD_SUC = 21302, //签到奖励成功
    SUB_G_DAILY_REWARD = 21310, //每日奖励
    SUB_G_DAILY_REWARD_FAIL = 21311, //每日奖励领取失败
    SUB_G_DAILY_REWARD_SUC = 21312, //每日奖励领取成功
    SUB_G_SELL_ITEM = 21320, //出售物品
    SUB_G_SELL_ITEM_FAIL = 21321, //出售物品失败
    SUB_G_SELL_ITEM_SUC = 21322, //出售物品成功
    SUB_G_CLEAR_CD = 21330, //清除CD
    SUB_G_CLEAR_CD_FAIL = 21331, //清除CD失败
    SUB_G_CLEAR_CD_SUC = 21332, //清除CD成功
    SUB_G_CHEST_ITEM = 21340, //宝箱打开
    SUB_G_EAT_ELM = 21350, //元素吃掉
    SUB_G_EAT_ELM_FAIL = 21351, //元素吃掉失败
    SUB_G_EAT_ELM_SUC = 21352, //元素吃掉成功
    SUB_G_ELM_CHANGE = 21353, //元素转化
    SUB_G_EAT_SOMEELM = 21360, //吃掉部分元素
    SUB_G_EAT_ALLELM = 21361, //吃掉全部元素
    SUB_G_EQUIP_ELM = 21370, //装备元素
    SUB_G_EQUIP_ELM_FAIL = 21371, //装备元素失败
    SUB_G_EQUIP_ELM_SUC = 21372, //装备元素成功
    SUB_G_ELM_ATTR = 21380, //元素属性重新计算
    SUB_G_INC_ELMSLOT = 21390, //元素格子增加
    SUB_G_INC_ELMSLOT_FAIL = 21391, //元素格子增加失败
    SUB_G_INC_ELMSLOT_SUC = 21392, //元素格子增加成功
    /// <summary>
    /// This value is the same as MAIN_G_TASK_EVENT_CITY, 31000. Code that compares or switches on
    /// this enum cannot tell the two members apart, so it must know from context whether it holds a
    /// module code or a sub code.
    /// </summary>
    SUB_G_FIGHTING_PVE = 31000, //PVE战斗
    SUB_G_FIGHTING_PVP = 31001, //PVP战斗
    SUB_G_FIGHTING_INFO_PVE = 31002, //PVE战斗信息
    SUB_G_MOSTER_INFO = 31003, //怪物信息
    SUB_G_FIGHTING_REWARD = 31004, //战斗奖励
    SUB_G_FIGHTING_MASTER = 31005, //主角战斗信息
    SUB_G_FIGHTING_INFO_LOOK = 31006, //查看战斗信息
    SUB_G_FIGHTING_INFO_EVENT = 31007, //战斗事件通知
    SUB_G_FIGHTING_INFO_PVP = 31008, //PVP战斗信息
    SUB_G_FIGHTING_RIVAL = 31009, //PVP对手信息
    SUB_G_FIGHTING_INFO_PVPLOOK = 31010, //PVP查看战斗信息
    SUB_G_FIGHTING_ERROR = 31011, //查看PVE战斗失败
    SUB_G_PVP_FIGHTING_REWARD = 31012, //PVP战斗战绩
    SUB_G_RESROBBERY_TEAMPVP = 31013, //争夺资源战PVP
    SUB_G_RESROBBERY_TEAMPVE = 31014, //争夺资源战PVE
    SUB_G_TEAMDUPLICATE_FIGHTING = 31015, //副本战斗承载
    SUB_G_TEAMDUPLICATE_REWARD = 31016, //副本战斗奖励
    /// <summary>
    /// Codes 31017 to 31020 belong to the battle range even though they concern the tower and team
    /// bosses. A handler that filters by range will therefore send them to battle handling.
    /// </summary>
    SUB_G_TOWER_CP_PASS_PVE = 31017, ////计算tower环境中，快速通关PVE
    SUB_G_TOWER_CP_PASS_PVP = 31018, //计算tower环境中，快速通关PVP
    SUB_G_FT_SUMMON_BOSS = 31019, //战队召唤BOSS战斗
    SUB_G_TOWER_CP_PASS_PVP_LOOK = 31020, //回放战斗  
    /// <summary>
    /// The event codes step by 10: 41200, 41210, 41220 and 41230.
    /// </summary>
    SUB_G_EVENT = 41200, //事件
    SUB_G_AWARD_EVENT = 41210, //领取事件奖励
    SUB_G_APPLY_AWARD_EVENT = 41220, //申请领取事件奖励
    SUB_G_TIMEOUT_EVENT = 41230, //事件超过系统定的时间清除

    /// <summary>
    /// The chat codes run from 51000 to 51008 with no gap.
    /// </summary>
    SUB_G_PRIVATE_CHAT = 51000, //私聊
    SUB_G_WORLD_CHAT = 51001, //世界聊天
    SUB_G_BROADCAST_CHAT = 51002, //公会聊天
    SUB_G_GM_MESSAGE = 51003, ////GM系统推送
    SUB_G_PRIVATE_CHAT_FAIL = 51004, //私聊发送失败
    SUB_G_SERVER_MESSAGE = 51005, //系统信息推送
    SUB_G_FIGHTTEAM_CHAT = 51006, //军团聊天
    SUB_G_GMPRIVATE_CHAT = 51007, //GM私聊
    SUB_G_GMWORLD_CHAT = 51008, //GM世界聊天

    SUB_G_ANNOUNCEMENT_UPDATA = 52000, //服务器信息

    SUB_G_ENTER_WORLD_SCENE = 61000, //进入界世界界面
    SUB_G_WORLD_SCENE_INFO = 61001, //世界界面信息
    SUB_G_ENTER_SCENE = 61002, //进入界面
    SUB_G_SCENE_INFO = 61003, //界面信息
    SUB_G_GET_REWARD = 61004, //领取奖励
    SUB_G_REWARD_INFO = 61005, //领取奖励信息
    SUB_G_OPEN_DUPLICATE = 61006, //打开副本
    SUB_G_OPEN_MARK = 61007, //打开关卡
    SUB_G_FIGHTING_MARK = 61008, //战斗
    SUB_G_LOOK_FIGHTING = 61009, //查看战斗
    SUB_G_SCENE_ERROR = 61010, //界面错误
    SUB_G_GET_REWARD_FINISH = 61011, //领取奖励完成
    SUB_G_DUPLICATE_MASTER_DATA = 61012, //烽火连成主角数据
    SUB_G_NO_FIGHTING_RECORD = 61013, //没有战报

    /// <summary>
    /// The region codes start at 71001, so 71000 is not used.
    /// </summary>
    SUB_G_REGION_UNLOCK = 71001, //区域解锁(称号奖励)
    SUB_G_REGION_UNLOCK_FAIL = 71002, //区域解锁失败(称号条件未达成)
    SUB_G_REGION_UNLOCK_SUC = 71003, //区域解锁成功

    SUB_G_TASK_RECEIVE = 81000, //任务领取
    SUB_G_TASK_UPDATE = 81001, //任务更新
    SUB_G_TASK_REWARD = 81002, //任务奖励
    SUB_G_TASK_REQUEST_FAIL = 81003, //任务奖励余额不足
    SUB_G_TASK_FAST_SUC = 81004, //任务快速完成
    SUB_G_TASK_REWARD_REQUEST = 81005, //任务奖励请求
    SUB_G_TASK_COMPLETE_FAST = 81006, //任务完成请求
    SUB_G_TASK_DATA_ERROR = 81007, //任务数据错误
    SUB_G_TASK_COMPLETE_INQUIRY = 81008, //任务完成后询问是否领取
    SUB_G_TASK_ROLE = 81009, //子任务角色信息

    SUB_G_USER_EMAIL = 82001, //玩家邮件
    SUB_G_USER_EMAIL_FAIL = 82002, //玩家邮件发送失败
    SUB_G_GM_EMAIL = 82003, //GM邮件
    SUB_G_USER_EMAIL_SUC = 82004, //玩家邮件发送成功
    SUB_G_DB_USER_EMAIL = 82005, //玩家邮件入库

    SUB_G_OPEN_BATTLE_ARRAY = 91001, //打开布阵
    SUB_G_BATTLE_ARRAY_INFO = 91002, //布阵信息
    SUB_G_ERROE_BATTLE_ARRAY = 91003, //布阵错误


    /// <summary>
    /// From here on, most features take a 1000-wide block at 100000 and above, and their codes
    /// start at xx001 (100000 itself is the one exception). The blocks are ordered by feature:
    /// 101xxx is PVP, 102xxx is market, 103xxx is pets, and so on.
    /// </summary>
    SUB_G_DAILY_QUEST_INFO = 100000, //每日任务信息
    SUB_G_DAILY_QUEST_FINISH = 100001, //每日任务通知
    SUB_G_ACTIVE_UPGRADE_SUC = 100002, //活跃度升级

    SUB_G_OPEN_PVP = 101001, //打开PVP
    SUB_G_REFRESH = 101002, //刷新
    SUB_G_CHEST = 101003, //宝箱
    SUB_G_PVP_FIGHTING = 101004, //PVP战斗
    SUB_G_OPEN_PVP_FIGHTING_RECORD = 101005, //打开PVP战斗记录
    SUB_G_PVP_FIGHTING_RECORD = 101006, //PVP战斗记录
    SUB_G_VIEW_USER = 101007, //查看玩家
    SUB_G_PVP_LOOK_FIGHITNG = 101008, //PVP查看战斗
    SUB_PVP_RANKING = 101009, //圆桌战排名
    SUB_G_PVP_RANKING_INFO = 101010, //圆桌战排名信息
    SUB_G_PVP_INFO = 101011, //圆桌信息
    SUB_G_CHEST_INFO = 101012, //宝箱信息
    SUB_G_PVP_ERROR_INFO = 101013, //PVP错误码
    SUB_G_PVP_FIGHTING_INFO = 101014, //PVP战斗信息
    SUB_G_USER_INFO = 101015, //玩家信息
    SUB_G_VIEW_REFRESH = 101016, //查看玩家
    SUB_G_PVP_DEGREE = 101017, //PVP阶位

    SUB_G_MARKET_SHOPPING = 102001, //购物
    SUB_G_MARKET_REFRESH_REQUEST = 102002, //刷新请求
    SUB_G_MARKET_PUSH_MALL = 102003, //推送商城信息
    SUB_G_MARKET_PUSH_BLACK = 102004, //推送节日活动黑市
    SUB_G_MARKET_RESERVE_UPDATE = 102005, //快速购买区域更新
    SUB_G_MARKET_REFRESH = 102006, //商城刷新时间
    SUB_G_MARKET_REFRESH_BLACK = 102007, //黑市刷新时间
    SUB_G_MARKET_REQUEST_FAIL = 102008, //请求失败
    SUB_G_MARKET_UPDATE_MASTER = 102009, //刷新角色信息
    SUB_G_MARKET_BUY_STATMINA = 102010, //购买体力
    SUB_G_MARKET_BUY_STATMINA_SUC = 102011, //购买体力成功
    SUB_G_MARKET_DATA_ERROR = 102012, //市场数据错误 

    SUB_G_PET_BORN_REQUEST = 103001, //宠物出生信息
    SUB_G_PET_TRAIN_REQUEST = 103002, //宠物训练信息
    SUB_G_PET_TRAIN_SEEPD = 103003, //宠物训练速度
    SUB_G_PET_RENAME_REQUEST = 103004, //宠物改名
    SUB_G_PET_REBORN_REQUEST = 103005, //宠物转生数据请求
    SUB_G_PET_FIGHT_REQUEST = 103006, //宠物出战
    SUB_G_PET_FIGHT_CANCEL = 103007, //宠物收回
    SUB_G_PET_BORN_SUC = 103008, //宠物出生成功
    SUB_G_PET_BORN_OVER = 103009, //宠物出生结束
    SUB_G_PET_TRAIN_SUC = 103010, //宠物训练开始
    SUB_G_PET_TRAIN_OVER = 103011, //宠物训练完成
    SUB_G_PET_NEW_NAME = 103012, //宠物改名
    SUB_G_PET_FIGHT = 103013, //宠物出战
    SUB_G_PET_RENBORN_DATA = 103014, //宠物转生信息
    SUB_G_PET_REBORN_REPLACE = 103015, //宠物转生置换
    SUB_G_PET_RELEASE_REQUEST = 103016, //宠物放生
    SUB_G_PET_RELEASE = 103017, //宠物放生
    SUB_G_PET_REBORN_REPLACE_SUC = 103018, //宠物转生置换成功
    SUB_G_PET_TRAIN_SEEPD_DAIMOD = 103019, //宠物加速
    SUB_G_PET_TRAIN_SPEED_REQUEST = 103020, //宠物加速训练请求
    SUB_G_PET_DATA_ERROR = 103021, //宠物数据错误
    SUB_G_PET_DB_DATA_ERROR = 103022, //宠物数据入库失败
    SUB_G_PET_FEED_REFRESH = 103023, //宠物饲喂信息
    SUB_G_PET_GROW_FINISH = 103024, //宠物成长完成
    SUB_G_PET_HUNGER_DEGREE = 103025, //宠物饥饿值
    SUB_G_PET_FEED_REQUEST = 103026, //宠物饲喂请求
    SUB_G_PET_GROW_REQUEST = 103027, //宠物成长请求

    SUB_G_VIP_DATA_ERROR = 104001, //VIP数据错误
    SUB_G_VIP_RENEWALS_SUC = 104002, //VIP续费成功
    SUB_G_VIP_TIME_EXPIRE = 104003, //VIP时间过期
    SUB_G_VIP_RENEWALS_REQUEST = 104004, //VIP续费请求
    SUB_G_VIP_GIFT_RECEIVE_REQUEST = 104005, //VIP礼包领取
    SUB_G_VIP_HARVEST_ONCE_REQUEST = 104006, //VIP一键收获
    SUB_G_VIP_GIFT_PUSH = 104007, //VIP推送
    SUB_G_VIP_GIFT_SEND_SUC = 104008, //VIP推送领取成功
    SUB_G_VIP_HARVEST_ONCE = 104009, //一键收获信息
    SUB_G_VIP_BAG_FULL = 104010, //一键收获背包放不下
    SUB_G_VIP_INFO = 104011, //VIP更新
    SUB_G_VIP_ACTIVE = 104012, //VIP激活

    SUB_G_ACTIVE_REWARD = 105001, //领取活动奖励
    SUB_G_ACTIVE_UPDATE = 105002, //活动更新
    SUB_G_ACTIVE_REWARD_REQUEST = 105003, //领取活动奖励请求
    SUB_G_ACTIVE_DATA_ERROR = 105004, //活动数据错误
    SUB_G_ACTIVE_DEL = 105005, //活动更新删除数据
    SUB_G_ACTIVE_BAG_FULL = 105006, //背包满
    SUB_G_ACTIVE_NO_DIAMOND = 105007, //余额不足
    SUB_G_TURNTABLE_UPDATE = 105008, //轮盘
    /// <summary>
    /// Codes 105009 to 105013 have no comment. Their names are the only record of what they mean.
    /// </summary>
    SUB_G_TURNTABLE_DRAW = 105009,
    SUB_G_TURNTABLE_NO_DIAMOND = 105010,
    SUB_G_TURNTABLE_NO_GOLD = 105011,
    SUB_G_TURNTABLE_NO_TIMES = 105012,
    SUB_G_TURNTABLE_REWARD = 105013,
    SUB_G_CDKEY_REWARD = 105014, //cdkey
    SUB_G_CDKEY_INVALID = 105015, //cdkey失效
    /// <summary>
    /// 105016 is not used. The broadcast code is 105017.
    /// </summary>
    SUB_G_TURNTABLE_BROADCAST = 105017, //广播
    SUB_G_ACTIVE_PRESENT = 105018, //赠送活动
    SUB_G_ACTIVE_PRESENT_SUC = 105019, //赠送成功
    SUB_G_ACTIVE_PRESENT_ERROR = 105020, //活动赠送数据错误
    SUB_G_ACTIVE_DEC = 105021, //活动领取更新
    SUB_G_ACTIVE_PRESENT_DESC = 105022, //活动赠送
    SUB_G_ACTIVE_PRESENT_ADD = 105023, //活动赠送
    SUB_G_ACTIVE_REWARD_UPDATE = 105024, //活动奖励更新

    /// <summary>
    /// The dragon-ball codes sit in the 105xxx activity block, not in a block of their own, even
    /// though MAIN_G_DRAGON_BALL is a separate module at 33000.
    /// </summary>
    SUB_G_DRAGONBALL = 105025, //七龙珠收集
    SUB_G_DRAGONBALL_SUC = 105026, //收集成功
    SUB_G_DRAGONBALL_FAIL = 105027, //收集失败
    SUB_G_DRAGONBALL_WISHING = 105028, //收集许愿
    SUB_G_DRAGONBALL_WISHING_SUC = 105029, //许愿成功
    SUB_G_DRAGONBALL_WISHING_FAIL = 105030, //许愿失败

    /// <summary>
    /// The month-card codes also continue the 105xxx activity block. The charge path has its own
    /// month-card code, SUB_G_MASTER_CHARGE_VG, at 14110.
    /// </summary>
    SUB_G_MONTH_CARD_RENEW = 105031, //月卡续费
    SUB_G_MONTH_CARD_REWARD = 105032, //月卡奖励
    SUB_G_MONTH_CARD_RENEW_FAIL = 105033, //月卡续费失败
    SUB_G_MONTH_CARD_RENEW_INFO = 105034, //月卡续费信息
    SUB_G_MONTH_CARD_REWARD_FAIL = 105035, //月卡奖励失败
    SUB_G_MONTH_CARD_REWARD_INFO = 105036, //月卡奖励信息
    
    SUB_G_WORSHIP_STATUS_UPDATE = 106001, //膜拜状态信息
    SUB_G_WORSHIP_REWARD = 106002, //膜拜
    SUB_G_WORSHIP_COST = 106003, //膜拜双倍消耗
    SUB_G_WORSHIP_DATA_ERROR = 106004, //膜拜数据错误
    SUB_G_WORSHIP_BAG_FULL = 106005, //膜拜背包满
    SUB_G_WORSHIP_NO_DIAMOND = 106006, //膜拜余额不足
    SUB_G_WORSHIP_NO_VIPTIME = 106007, //膜拜VIP时间到
    SUB_G_WORSHIP_COUNT_UPDATE = 106008, //膜拜次数更新

    SUB_G_CUSTOMER_FEEDBACK = 107001, //客户反馈
    SUB_G_CUSTOMER_FEEDBACK_SUC = 107002, //客户反馈成功

    SUB_G_RAIDS_RECORD = 108001, //扫荡记录
    SUB_G_DUPLICATE_RAIDS = 108002, //副本扫荡
    SUB_G_RAIDS_SPEED = 108003, //扫荡加速
    SUB_G_REQUEST_REWARD = 108004, //领取奖励
    /// <summary>
    /// This member's prefix is SUG_ rather than SUB_. Code that looks up sub-commands by the
    /// "SUB_G_" name prefix will not match it.
    /// </summary>
    SUG_G_RAIDS_FAIL = 108005, //副本扫荡失败
    SUB_G_RAIDS_SUC = 108006, //副本扫荡成功
    SUB_G_RAIDS_REWARD = 108007,
    SUB_G_RAIDS_SPEED_INFO = 108008, //加速信息
    SUB_G_RAIDS_SPEED_DIAMOD = 108009, //服务器回复加速钻石

    SUB_G_FRIEND_REQUEST = 109001, //好友请求
    SUB_G_FRIEND_NO_FOUND = 109002, //未找到好友
    SUB_G_FRIEND_ACCEPT = 109003, //通过好友请求
    SUB_G_FRIEND_ACCEPT_EX = 109004, //通过好友请求(对方)
    SUB_G_FRIEND_REJECT = 109005, //拒绝好友请求
    SUB_G_FRIEND_DELETE = 109006, //好友删除
    SUB_G_FRIEND_BLACK = 109007, //拉黑名
    SUB_G_FRIEND_BLACK_DELETE = 109008, //删除黑名
    SUB_G_FRIEND_PUSH = 109009, //推送黑名单
    SUB_G_FRIEND_LINE = 109010, //上下线状态
    /// <summary>
    /// 109011 and 109012 have no comment. Their names are the only record of what they mean.
    /// </summary>
    SUB_G_FRIEND_LIMIT = 109011,
    SUB_G_FRIEND_BLACK_LIMIT = 109012,
    SUB_G_FRIEND_REQUEST_S = 109013, //好友请求(对方)
    SUB_G_FRIEND_ACCEPT_S = 109014,//好友通过(对方)
    SUB_G_FRIEND_REJECT_S = 109015,//好友拒绝(对方)
    SUB_G_FRIEND_DELETE_S = 109016,//好友删除通
    /// <summary>
    /// The resource-contest codes are not consecutive. They jump at 110006 to 110015, at 110019 to
    /// 110030, at 110034 to 110044 and at 110045 to 110116. Any value in those gaps is unused in
    /// this file.
    /// </summary>
    SUB_G_RESSPOT_SCENCE_INFO = 110000, //资源争夺-场景信息
    SUB_G_RESSPOT_SCENCE_APPLE = 110001, //申请进入资源争夺
    SUB_G_RESSPOT_OCCUPY_APPLY = 110002, //占领资源
    SUB_G_RESSPOT_OCCUPY_APPLY_SUC = 110003, //占领成功
    SUB_G_RESSPOT_OCCUPY_APPLY_FALSE = 110004, //占领失败
    SUB_G_RESSPOT_OCCUPY_CHANGE = 110005, //占领状态
    SUB_G_RESSPOT_OCCUPY_APPLY_SUC_POST = 110006, //占领成功
    SUB_G_RESSPOT_PRODUCT_APPLY = 110015, //资源争夺-产出计算
    SUB_G_RESSPOT_PRODUCT_INFO = 110017, //资源争夺-产出信息
    SUB_G_RESSPOT_PROTECT_TIMEOUT = 110018, //保护倒计时
    SUB_G_RESSPOT_DEPEND_APPLY = 110019, //资源点跟随玩家
    SUB_G_RESSPOT_DEPEND_APPLY_SUC = 110030, //资源点跟随玩家成功
    SUB_G_RESSPOT_HARVEST_APPLY = 110031, //采集资源点
    SUB_G_RESSPOT_HARVEST_APPLY_SUC = 110032, //采集资源点成功
    SUB_G_RESSPOT_HARVEST_APPLY_LOST = 110033, //采集资源点放进背包失败
    SUB_G_RESSPOT_SCENE_OPEN = 110034, //资源争夺开启
    SUB_G_RESSPOT_OCCUPY_LOST = 110044, //占领资源丢失
    SUB_G_RESSPOT_PROTECT_TIMEOUT_POST = 110045, //保护倒计时到
    SUB_G_RESSPOT_DEPEND_APPLY_SUC_POST = 110116, //跟随资源成功
    SUB_G_RESSPOT_PRODUCT_APPLY_SUC = 110117, //刷新产出成功
    SUB_G_RESSPOT_GIVEUP_APPLY = 110119, //放弃请求
    SUB_G_RESSPOT_GIVEUP_APPLY_SUC = 110120, //放弃请求成功
    SUB_G_RESSPOT_GIVEUP_APPLY_FAIL = 110121, //放弃请求失败
    SUB_G_RESSPOT_GIVEUP_APPLY_SUC_POST = 110122, //资源放弃成功
    SUB_G_RESSPOT_PRODUCT_APPLY_LOST = 110123, //刷新产出丢失
    SUB_G_RESSPOT_DEPEND_APPLY_FAIL = 110124, //资源点跟随玩家失败
    SUB_G_RESSPOT_SCENCE_EXIT = 110130, //离开资源争夺
    SUB_G_RESSPOT_SCENCE_EXIT_SUC = 110131, //离开资源争夺成功
    SUB_G_RESSPOT_ACTIVE_OPEN = 110140, //争夺战开启
    SUB_G_RESSPOT_ACTIVE_CLOSE = 110141, //争夺战关闭

    /// <summary>
    /// 111009 is not used. The team-dungeon requests skip from 111008 to 111010.
    /// </summary>
    SUB_G_TEAMDUPLICATE_CREATEROOM = 111001,//创建房间
    SUB_G_TEAMDUPLICATE_ADDROOM = 111002,//加入房间
    SUB_G_TEAMDUPLICATE_FASTADDROOM = 111003,//快速进入房间
    SUB_G_TEAMDUPLICATE_POS = 111004,//站位
    SUB_G_TEAMDUPLICATE_READY = 111005,//准备
    SUB_G_TEAMDUPLICATE_BEGIN = 111006,//开始决斗
    SUB_G_TEAMDUPLICATE_CHANGEROOMINFO = 111007,//改变申请
    SUB_G_TEAMDUPLICATE_INVITEPLAYER = 111008,//好友邀请
    SUB_G_TEAMDUPLICATE_AUTOMATCH = 111010,//快速匹配
    SUB_G_TEAMDUPLICATE_LEAVE = 111011,//离开房间
    SUB_G_TEAMDUPLICATE_ENTER = 111012,//进入副本

    /// <summary>
    /// The replies start at 111013, right after the last request code. 111016 and 111017 are not
    /// used.
    /// </summary>
    SUB_G_TEAMDUPLICATE_CREATEINFO = 111013,//创建成功反馈
    SUB_G_TEAMDUPLICATE_ADDINFO = 111014,//加入房间反馈
    SUB_G_TEAMDUPLICATE_ROOMINFO = 111015,//房间信息通知
    SUB_G_TEAMDUPLICATE_BEGININFO = 111018,//开始反馈
    SUB_G_TEAMDUPLICATE_CHANGEINFO = 111019,//改变房间信息
    SUB_G_TEAMDUPLICATE_INVITEINFO = 111020,//邀请好友加入
    SUB_G_TEAMDUPLICATE_REFUSE = 111021,//错误信息
    SUB_G_TEAMDUPLICATE_LEAVEINFO = 111022,//离开房间
    SUB_G_TEAMDUPLICATE_ROOMLIST = 111023,//房间列表推送
    SUB_G_TEAMDUPLICATE_UPDATROOMINFO = 111024,//房间信息推送
    SUB_G_TEAMDUPLICATE_POSINFO = 111025,//修改房间位置
    SUB_G_TEAMDUPLICATE_DATAERROR = 111026,//数据错误
    SUB_G_TEAMDUPLICATE_UPDATROOM = 111027,//更新房间信息
    SUB_G_TEAMDUPLICATE_CLEAR = 111028,//清除阵型
    SUB_G_TEAMDUPLICATE_AUTOMATCHFAIL = 111029,//匹配失败
    SUB_G_TEAMDUPLICATE_FIGHTINGTIMES = 111030,//战队副本战斗次数

    SUB_G_FIGHTTEAM_CREATE = 120001, //军团创建请求
    SUB_G_FIGHTTEAM_CREATE_SUC = 120002, //军团创建成功
    SUB_G_FIGHTTEAM_CREATE_FAIL = 120003, //军团创建失败
    SUB_G_FIGHTTEAM_REQUEST = 120004, //请求加入军团
    SUB_G_FIGHTTEAM_REQUEST_S = 120005, //请求加入军团(广播)
    SUB_G_FIGHTTEAM_REQUEST_FAIL = 120006,  //请求加入军团失败
    SUB_G_FIGHTTEAM_AGREE = 120007, //通过军团请求
    SUB_G_FIGHTTEAM_AGREE_S = 120008, //入队通知
    SUB_G_FIGHTTEAM_AGREE_FAIL = 120009, //通过请求失败
    SUB_G_FIGHTTEAM_DISAGREE = 120010,  //拒绝请求
    SUB_G_FIGHTTEAM_DISAGREE_S = 120011, //请求被拒绝
    SUB_G_FIGHTTEAM_INVITE = 120012, //邀请玩家
    SUB_G_FIGHTTEAM_INVITE_S = 120013, //邀请玩家(广播)
    SUB_G_FIGHTTEAM_INVITE_FAIL = 120014, //邀请玩家失败
    SUB_G_FIGHTTEAM_ACCEPT = 120015, //通过军团邀请
    SUB_G_FIGHTTEAM_ACCEPT_S = 120016, //入队广播
    SUB_G_FIGHTTEAM_ACCEPT_FAIL = 120017, //通过邀请失败
    SUB_G_FIGHTTEAM_REJECT = 120018, //拒绝邀请
    SUB_G_FIGHTTEAM_REJECT_S = 120019, //请求被拒绝
    SUB_G_FIGHTTEAM_CONTRIBUTE = 120020, //捐献（资源兑换贡献）
    SUB_G_FIGHTTEAM_CONTRIBUTE_S = 120021, //捐献广播
    SUB_G_FIGHTTEAM_TRANSFER = 120022, //转让队长
    SUB_G_FIGHTTEAM_TRANSFER_S = 120023, //转让队长通知
    SUB_G_FIGHTTEAM_QUIT = 120024, //离开军团
    SUB_G_FIGHTTEAM_QUIT_S = 120025, //离开通知
    SUB_G_FIGHTTEAM_ELITE = 120026, //升降职
    SUB_G_FIGHTTEAM_ELITE_S = 120027, //升降职广播
    SUB_G_FIGHTTEAM_SET_DESC = 120028, //设置军团简介
    SUB_G_FIGHTTEAM_SET_DESC_S = 120029, //设置军团简介广播
    SUB_G_FIGHTTEAM_BASE = 120030, //军团基础数据
    SUB_G_FIGHTTEAM_MEMBER = 120031, //成员信息
    SUB_G_FIGHTTEAM_SEARCH = 120032, //查找军团信息
    SUB_G_FIGHTTEAM_RECRUIT = 120033, //军团招募设置
    SUB_G_FIGHTTEAM_LOOKRECRUIT = 120034, //查看招募状态
    SUB_G_FIGHTTEAM_DISBAND = 120035, //解散军团
    SUB_G_FIGHTTEAM_LOOKEVENT = 120036, //查看事件
    SUB_G_FIGHTTEAM_MEMBER_ADD = 120037, //新增成员
    SUB_G_FIGHTTEAM_MEMBER_DEL = 120038, //删除成员
    SUB_G_FIGHTTEAM_MEMBER_FIRE = 120039, //开除成员
    SUB_G_FIGHTTEAM_ELITE_FAIL = 120040, //升降职失败
    SUB_G_FIGHTTEAM_CONTRIBUTE_FAIL = 120041, //捐献失败
    SUB_G_FIGHTTEAM_LIST = 120042, //军团列表
    SUB_G_FIGHTTEAM_REQ_LIST = 120043, //申请列表
    SUB_G_FIGHTTEAM_INVITE_LIST = 120044, //邀请列表
    SUB_G_FIGHTTEAM_PLAY_LIST = 120045, //玩家军团列表
    SUB_G_FIGHTTEAM_RECRUIT_FAIL = 120046, //设置招募错误
    SUB_G_FIGHTTEAM_DISBAND_S = 120047, //解散广播
    SUB_G_FIGHTTEAM_LOOKFIGHT = 120048, //查看战报
    SUB_G_FIGHTTEAM_RESREWARD = 120049, //资源争夺领取奖励
    SUB_G_FIGHTTEAM_LOOKEVENT_S = 120050, //查看事件
    SUB_G_FIGHTTEAM_LOOKFIGHT_FAIL = 120051, //查看战报失败
    SUB_G_FIGHTTEAM_MEMBER_FIRE_FAIL = 120052, //开除成员失败
    SUB_G_FIGHTTEAM_GUARD = 120053, //守卫资格
    SUB_G_FIGHTTEAM_MEMBER_REF = 120054, //成员数据刷新
    SUB_G_FIGHTTEAM_MEMBER_LINE = 120055, //成员在线状态
    SUB_G_FIGHTTEAM_RECRUIT_SURE = 120056, //操作申请和邀请
    SUB_G_FIGHTTEAM_UP_GRADE = 120057, //升级
    SUB_G_FIGHTTEAM_UP_GRADE_RETURN = 120058, //升级返回
    SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE = 120059, //科技升级
    SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE_RETURN = 120060, //科技升级返回
    SUB_G_FIGHTTEAM_SUMMON_BOSS = 120061, //自己战队boss信息
    SUB_G_FIGHTTEAM_SUMMON_BOSS_INFO = 120062, //自己战队boss信息
    SUB_G_FIGHTTEAM_HELP_SUMMON = 120063, //帮助召唤boss
    SUB_G_FIGHTTEAM_HELP_SUMMON_INFO = 120064, //帮助召唤boss
    SUB_G_FIGHTTEAM_SUMMON_REWARD = 120065, //领取召唤boss奖励
    SUB_G_FIGHTTEAM_SUMMON_REWARD_INFO = 120066, //领取召唤boss奖励
    SUB_G_FIGHTTEAM_UPDATA_SUMMON = 120067, //召唤boss更新
    SUB_G_FIGHTTEAM_HELP_SUMMON_LEAVE = 120068, //他人战队召唤boss离开
    SUB_G_FIGHTTEAM_SUMMON_FIGHTING = 120069, //召唤boss战斗
    SUB_G_FIGHTTEAM_SUMMON_FIGHTING_INFO = 120070, //召唤boss战斗信息
    SUB_G_FIGHTTEAM_UP_GRADE_SUC = 120071, //军团升级成功
    SUB_G_FIGHTTEAM_SCIENCE_UP_GRADE_SUC = 120072, //军团科技升级成功
    SUB_G_FIGHTTEAM_SUMMON_REWARD_FAIL = 120073, //领取召唤BOSS奖励失败
    SUB_G_FIGHTTEAM_SCIENCE_INFO = 120074, //科技信息
    SUB_G_FIGHTTEAM_TOWER_MAXCPID = 120075, //元素塔最大关卡ID
    SUB_G_FIGHTTEAM_SUMMON_REWARD_ITEM = 120076, //战队召唤BOSS奖励
    SUB_G_FIGHTTEAM_CLEAR = 120077, //清除战队
    /// <summary>
    /// 120078 has no comment.
    /// </summary>
    SUB_G_FIGHTTEAM_SUMMON_INVIT = 120078,
    /// <summary>
    /// This member's prefix is FIGHTTRAM rather than FIGHTTEAM. A search by the FIGHTTEAM name will
    /// miss it.
    /// </summary>
    SUB_G_FIGHTTRAM_CS_FAIL  = 120079, //进入跨服失败

    SUB_G_TOP_RANKING = 130001, //冠军-排行榜
    SUB_G_TOP_GRADE = 130002, //冠军-等级
    SUB_G_TOP_FIGHTINGPOWER = 130003, //冠军-战力
    SUB_G_TOP_FIGHTINGTEAM = 130004, //冠军-军团战力
    SUB_G_TOP_CONTINUOUS_WIN = 130005, //连胜
    SUB_G_TOP_RANKING_INFO = 130006, //排行榜信息
    SUB_G_TOP_GRADE_INFO = 130007, //等级信息
    SUB_G_TOP_FIGHTINGPOWER_INFO = 130008, //战力
    SUB_G_TOP_FIGHTINGTEAM_INFO = 130009, //军团
    SUB_G_TOP_CONTINUOUS_WIN_INFO = 130010, //连胜
    SUB_G_TOP_VIEW_USER = 130011, //查看玩家
    SUB_G_TOP_VIEW_USER_INFO = 130012, //查看玩家信息
    SUB_G_TOP_FIGHTINGFLAG = 130013, //查看战旗
    SUB_G_TOP_FIGHTINGFLAG_INFO = 130014, //查看战旗信息
    SUB_G_RANKINGLIST_INFO = 130015, //排行榜第一信息
    SUB_G_TOP_CHALLENGE = 130016, //挑战
    SUB_G_TOP_FIGHTING = 130017, //战斗
    SUB_G_TOP_RETURN_FAIL = 130018, //挑战返回失败

    SUB_G_ELEMENT_TOWER_SCENCE_INFO = 140001, //元素塔界面信息
    SUB_G_ELEMENT_TOWER_SCENCE_APPLY = 140002, //申请进入界面
    SUB_G_ELEMENT_TOWER_FLOOR_CHANGE = 140003, //切换层数
    SUB_G_ELEMENT_TOWER_OCCUPY_APPLY = 140004, //申请占领
    SUB_G_ELEMENT_TOWER_OCCUPY_LOSE = 140005, //占领失败
    SUB_G_ELEMENT_TOWER_OCCUPY_SUC = 140006, //占领成功
    SUB_G_ELEMENT_TOWER_FOCUSOCCUPY_COST = 140007, //强攻所需钻石
    SUB_G_ELEMENT_TOWER_FLOOR_GIVEUP_APPLY = 140008, //层数放弃
    SUB_G_ELEMENT_TOWER_EXIT_APPLY = 140009, //退出应用
    SUB_G_ELEMENT_TOWER_HELP_APPLY = 140010, //申请协助
    SUB_G_ELEMENT_TOWER_HELP_FAIL = 140011, //协助失败
    SUB_G_ELEMENT_TOWER_HELP_SUC = 140012, //协助成功
    SUB_G_ELEMENT_TOWER_FRIEND_HELP = 140013, //好友协助
    SUB_G_ELEMENT_TOWER_EXIT_SUC = 140014, //退出
    SUB_G_ELEMENT_TOWER_EVENT_ADD = 140015, //事件信息
    SUB_G_ELEMENT_TOWER_LOOK_FIGHTING = 140016, //查看战斗报告
    SUB_G_ELEMENT_TOWER_LOOK_FAIL = 140017, //查看战斗报告失败
    SUB_G_ELEMENT_TOWER_EVENT_INFO = 140018, //事件信息
    SUB_G_ELEMENT_TOWER_HELP_INFO = 140019, //协助消息
    /// <summary>
    /// The tower data codes start at 140101, which leaves room below for more element-tower
    /// interface codes from 140020 to 140100.
    /// </summary>
    SUB_G_TOWER_DATA_INFO = 140101,
    SUB_G_TOWER_DATA_UPDATE = 140102,
    SUB_G_TOWER_PASS_APPLY = 140103,
    SUB_G_TOWER_PASS_APPLY_SUC = 140104,
    SUB_G_TOWER_PASS_APPLY_FAIL = 140105,
    SUB_G_TOWER_PASS_SUC = 140106,
    SUB_G_TOWER_RAIDS = 140107,
    SUB_G_TOWER_RAIDS_SUC = 140108,
    SUB_G_TOWER_RAIDS_FAIL = 140109,
    SUB_G_TOWER_GET_TREASURE = 140110,
    SUB_G_TOWER_USE_TREASURE = 140111,
    SUB_G_TOWER_USE_TREASURE_SUC = 140112,
    SUB_G_TOWER_USE_TREASURE_FAIL = 140113,
    SUB_G_TOWER_TREASURE_ABANDON = 140114,
    SUB_G_TOWER_SLOTAWARD_INFO = 140115,
    SUB_G_TOWER_SLOTAWARD_UPDATE = 140116,
    SUB_G_TOWER_SLOTAWARD_GET = 140117,
    SUB_G_TOWER_SLOTAWARD_SUC = 140118,
    SUB_G_TOWER_SLOTAWARD_FAIL = 140119,
    SUB_G_TOWER_MSG_INFO = 140120,
    SUB_G_TOWER_MSG_READ = 140121,
    SUB_G_TOWER_LOOK_FIGHT = 140122,
    SUB_G_TOWER_LOOK_FIGHT_NO = 140123,
    SUB_G_TOWER_FIGHT_INFO = 140124,
    SUB_G_TOWER_FIGHT_ADD = 140125,
    SUB_G_TOWER_TREASURE_ABANDON_FAIL = 140126,
    SUB_G_TOWER_TREASURE_ABANDON_SUC = 140127,
    SUB_G_TOWER_DATA_REFRESH = 140128,
    SUB_G_TOWER_FRIEND_OCCUPY_SLOT      = 140129,
    /// <summary>
    /// The world-boss block starts at 150001 and runs with no gap to 150023.
    /// </summary>
    SUB_G_WORLD_BOSS_INFO_UPDATE = 150001, //世界boss信息更新
    SUB_G_WORLD_BOSS_JOIN_ACTIVE = 150002, //参与活动请求
    SUB_G_WORLD_BOSS_JOIN_ACTIVE_SUC = 150003, //参与活动成功
    SUB_G_WORLD_BOSS_JOIN_ACTIVE_FAIL = 150004, //参与活动失败
    SUB_G_WORLD_BOSS_ENCOURAGE = 150005, //消耗钻石进阶
    SUB_G_WORLD_BOSS_ENCOURAGE_SUC = 150006, //进阶成功
    SUB_G_WORLD_BOSS_ENCOURAGE_FAIL = 150007, //进阶失败
    SUB_G_WORLD_BOSS_BATTLE = 150008, //对BOSS战斗
    SUB_G_WORLD_BOSS_BATTLE_SUC = 150009, //战斗成功
    SUB_G_WORLD_BOSS_BATTLE_FAIL = 150010, //战斗失败
    SUB_G_WORLD_BOSS_REWARD = 150011, //领取奖励
    SUB_G_WORLD_BOSS_REWARD_SUC = 150012, //领取奖励成功
    SUB_G_WORLD_BOSS_REWARD_FAIL = 150013, //领取奖励失败
    SUB_G_WORLD_BOSS_REVIVE = 150014, //复活
    SUB_G_WORLD_BOSS_ENCOURAGE_COOL = 150015, //进阶冷却
    SUB_G_WORLD_BOSS_CURR_INFO = 150016, //BOSS基础数据
    SUB_G_WORLD_BOSS_EXIT_ACTIVE = 150017, //退出BOSS活动
    SUB_G_WORLD_BOSS_DIE = 150018, //重生
    SUB_G_WORLD_BOSS_RECORD = 150019, //记录
    /// <summary>
    /// The activity open and close codes, 150020 and 150021, have no comment. Their meaning comes
    /// only from the names.
    /// </summary>
    SUB_G_WORLD_BOSS_ACTIVE_OPEN = 150020,
    SUB_G_WORLD_BOSS_ACTIVE_CLOSE = 150021,
    SUB_G_WORLD_BOSS_BUFF = 150022, //世界Boss怒气BUff
    SUB_G_WORLD_BOSS_FIGHTINGINFO = 150023, //世界BOSS战斗信息
    
    /// <summary>
    /// In the cross-server block, the request ("_APPLY") codes are mostly placed after the info and
    /// fail codes they answer. For example, 160016 is the reward request and 160003 is the reward
    /// info. Match request and reply by name, not by nearness of value.
    /// </summary>
    SUB_G_CROSS_SERVER_BASEINFO = 160001, //跨服基础信息
    SUB_G_SCHEDULE_REVIEW = 160002, //赛程回顾（为军团Boss作调整）
    SUB_G_CS_REWARD_INFO = 160003, //领奖信息
    SUB_G_CS_REWARD_FAIL = 160004, //领奖失败
    SUB_G_CS_SEAT_FIGHT_INFO = 160005, //宝座战斗信息
    SUB_G_CS_FIGHT_RECORD = 160006, //战报信息
    SUB_G_CS_FINAL_EIGHT = 160007, //8强信息
    SUB_G_CS_SUPPORT_FAIL = 160008, //助威失败
    SUB_G_CS_POP_TOP_INFO = 160009, //弹窗信息
    SUB_G_CS_READY_INFO = 160010, //战场准备信息
    SUB_G_CS_INSPIRE_INFO = 160011, //鼓舞信息
    SUB_G_CS_INSPIRE_FAIL = 160012, //鼓舞失败
    SUB_G_CS_ACTIVE_END = 160013, //活动结束通知
    SUB_G_CS_SEAT_FIGHT_READY = 160014,//准备界面信息
    SUB_G_SCHEDULE_REVIEW_APPLY = 160015, //赛程回顾申请
    SUB_G_CS_REWARD_APPLY = 160016, //领奖申请
    SUB_G_CS_LOOK_ACTIVE = 160017, //参与活动
    SUB_G_CS_SUPPORT_APPLY = 160018, //助威申请
    SUB_G_CS_POP_TOP_APPLY = 160019, //弹窗申请
    SUB_G_CS_READY_INFO_APPLY = 160020,//战场准备信息申请
    SUB_G_CS_INSPIRE_APPLY = 160021,//鼓舞申请
    /// <summary>
    /// 160022 and 160029 both carry the comment for a challenge request. They are still separate
    /// values on the wire.
    /// </summary>
    SUB_G_CS_SEAT_BEFOR_APPLY = 160022, //挑战申请
    SUB_G_CS_SUPPORT_SUC = 160023, //助威成功
    SUB_G_CS_LOOK_FIGHT_RECORD = 160024, //查看战报申请
    SUB_G_CS_UPDATE_USER_DATA = 160025, //跨服角色数据更新
    SUB_G_CS_UPDATE_USER_SUC = 160026, //跨服角色数据更新成功
    SUB_G_CS_SEAT_FIGHT_RETURN = 160027, //挑战返回
    SUB_G_CS_FIGHTIN = 160028,//战斗
    SUB_G_CS_SEAT_FIGHT_APPLY = 160029, //挑战申请
    SUB_G_CS_SEAT_FIGHT_SYN_POS = 160030, //战斗同步位置信息
    SUB_G_CS_LOOK_FIGHT_FAIL = 160031, //查看战报失败
    SUB_G_CS_REWARD = 160032, //领奖推送
    
    /// <summary>
    /// The title block starts at 170000, not 170001, unlike most other high blocks.
    /// </summary>
    SUB_G_ACTIVE_TITLE = 170000, //称号信息
    SUB_G_TITLE_USE = 170001, //使用称号
    SUB_G_TITLE_USE_SUC = 170002, //使用称号成功
    SUB_G_TITLE_USE_FAIL = 170003, //使用称号失败
    SUB_G_TITLE_TO_TIME = 170004, //称号过期
}
