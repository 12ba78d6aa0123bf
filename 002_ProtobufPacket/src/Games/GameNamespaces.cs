// Namespaces of the Games tree that files name only in using directives (handlers GC_CANCEL_MMOUNT,
// GC_UPDATE_FOLLOWSTATE, GC_SYN_SKILLINFO, GC_RET_COPYSCENE_REWARD,
// GC_FAMILY_CREATE, GC_DELETE_OBJ, GC_PLAY_EFFECT, GC_PLAYCG, GC_PLAY_SOUND, and ChatRoomChatController,
// RefineItem) and that hold no type of their own: declared so those usings resolve.
namespace Games.BaseObj
{
}

namespace Games.SkillAttack
{
}

namespace Games.Spell
{
}

namespace Games.VIP
{
}

namespace Games.Pk
{
}

namespace Games.AvatarEquipSystem
{
}

namespace Games.SkillSystem
{
}
