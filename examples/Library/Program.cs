// The library namespaces nothing in the game calls, loaded by require and called as their vars bind them.
using System;
using System.Linq;
using clojure.lang;
using UnityEngine;

static class Library {
    /// <summary>
    /// Reads the var's root value directly, so it assumes the namespace is already loaded and the
    /// root holds a function; it does not go through any thread binding.
    /// </summary>
    static IFn Fn(string ns, string name) { return (IFn)RT.var(ns, name).getRawRoot(); }

    static void Main() {
        // Each namespace is required before any of its vars is looked up, because the roots read
        // later exist only once loading has bound them.
        foreach (var ns in new[] { "human.core", "hard.math", "unity.hydrate" })
            Fn("clojure.core", "require").invoke(Symbol.intern(null, ns));

        Console.WriteLine("make-dna 1: " + Fn("human.core", "make-dna").invoke(1L));
        Console.WriteLine("make-dna 2: " + Fn("human.core", "make-dna").invoke(2L));

        var head = (GameObject)Fn("human.core", "make-head").invoke(42L);
        // A plain name passed to Transform.Find matches only direct children of the head, so the
        // mesh object must sit one level below it.
        var headmesh = head.transform.Find("infihead-mesh").gameObject;
        var mesh = (SkinnedMeshRenderer)Fn("human.core", "->skinned").invoke(headmesh);
        var hair = Enumerable.Range(0, head.transform.childCount).Select(i => head.transform.GetChild(i).name).Where(n => n.StartsWith("hair"));
        // The count is converted with Convert.ToInt32 because the Clojure function may return a
        // boxed long, and Enumerable.Range needs an int.
        var weights = Enumerable.Range(0, Convert.ToInt32(Fn("human.core", "shape-count").invoke(headmesh))).Select(i => mesh.GetBlendShapeWeight(i).ToString("0.#"));
        Console.WriteLine("make-head 42: " + head.name + ", scale " + head.transform.localScale + ", skin " + mesh.material.color
            + ", hair " + string.Join(" ", hair) + ", blend shapes [" + string.Join(" ", weights) + "]");

        var points = new[] { new Vector3(0f, 0f, 0f), new Vector3(1f, 2f, 0f), new Vector3(3f, 2f, 1f), new Vector3(4f, 0f, 2f) };
        // The parameter 0.5 is passed as a boxed double ahead of the four control points; the
        // result is unboxed back to a Vector3.
        var p = (Vector3)Fn("hard.math", "spline").invoke(0.5, points[0], points[1], points[2], points[3]);
        Console.WriteLine("spline 0.5 over " + string.Join(" ", points) + ": (" + p.x + ", " + p.y + ", " + p.z + ")");

        // Calling the factory with no arguments yields the hydrator function, which is then
        // applied to a persistent vector of three longs.
        Console.WriteLine("Vector3 hydrator [1 2 3]: " + ((IFn)new Vector3HydratorFactory().invoke()).invoke(RT.vector(1L, 2L, 3L)));
        // AddComponent with a Type returns a Component, so it is cast to BoxCollider before its
        // size is set.
        var box = (BoxCollider)new GameObject("crate").AddComponent(typeof(BoxCollider));
        box.size = new Vector3(2f, 1f, 3f);
        Console.WriteLine("dehydrate BoxCollider: " + Fn("unity.hydrate", "dehydrate").invoke(box));
    }
}
