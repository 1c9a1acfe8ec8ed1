// Stand-in for Mono's runtime type class System.MonoType, which 007_part/src/animation.cs and
// 017_weaponjunk/src/weapon.junk.clj.cs test values against; .NET has no such class, so no value is one.
namespace System
{
    public abstract class MonoType : Type
    {
    }
}
