// Stand-in for the Unity engine (not rebuilt): the script needs only this namespace.
namespace UnityEngine
{
}
