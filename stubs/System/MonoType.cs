// Stand-in for Mono's runtime type class System.MonoType, which src/hard/animation/animation.cs and
// src/weapon/junk/weapon.junk.clj.cs test values against; .NET has no such class, so no value is one.
namespace System
{
    public abstract class MonoType : Type
    {
    }
}
