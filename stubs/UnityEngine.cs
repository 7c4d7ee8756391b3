// Stand-in for the Unity engine, which is not on these machines. The files under src/ name its
// namespace with `using UnityEngine;` but call nothing from it, so it holds no types or members.
namespace UnityEngine
{
}
