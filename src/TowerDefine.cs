/// <summary>
/// The tower's config constants. TAR_ATTR_* are the attribute types of the attributes-reward rows,
/// TAR_VALUE_* the IDs of the tower's value-range rows.
/// </summary>
public enum TowerDefine
{
    CP_NOT_OPEN = -1,

    TAR_ATTR_MAX_HP = 1,
    TAR_ATTR_MAX_MP = 2,
    TAR_ATTR_ADD_HP_CF = 3,
    TAR_ATTR_STRENTH = 4,
    TAR_ATTR_AGILITY = 5,
    TAR_ATTR_INTLLIGENT = 6,
    TAR_ATTR_SPIRIT = 7,
    TAR_ATTR_HIT_RATE = 8,
    TAR_ATTR_DODGE_RATE = 9,
    TAR_ATTR_CIRT_RATE = 10,
    TAR_ATTR_RESILIENT = 11,
    TAR_ATTR_DMG_INC_PERCENT = 12,
    TAR_ATTR_DMG_DEC_PERCENT = 13,
    TAR_ATTR_ATTACK = 14,
    TAR_ATTR_DEFENCE = 15,

    TAR_VALUE_HELP_LIMIT = 4001,
    TAR_VALUE_BE_HELPED_LIMIT = 4002,
    TAR_VALUE_OCCUPY_CAP = 4003,
    TAR_VALUE_PROTECT_TIME = 4004,
    TAR_VALUE_FOCUS_OCCUPY_COST = 4005,
}
