// Stand-in for the HOTween tweening library (not the library): CentreNoticeController and TestController name the
// namespace Holoville.HOTween in a using directive but call none of its members, so nothing else is declared.
namespace Holoville.HOTween
{
}
