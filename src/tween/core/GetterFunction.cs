// TweenBehaviour's missing getfn: reads the material colour of an object's Renderer through the sites
// of GetterFunctionSites.
using System.Runtime.CompilerServices;

[System.Serializable]
public class GetterFunction : clojure.lang.AFunction {
    protected internal static object RendererType;

    static GetterFunction() {
        RendererType = clojure.lang.RT.classForName("UnityEngine.Renderer");
    }

    public override object invoke(object o) {
        CallSite<GetComponentSignature> getComponent = GetterFunctionSites.GetComponentSite;
        var material = GetterFunctionSites.MaterialSite;
        var color = GetterFunctionSites.ColorSite;
        return color.Target(color, material.Target(material, getComponent.Target(getComponent, o, RendererType)));
    }

    public override bool HasArity(int arity) {
        return arity == 1;
    }
}
