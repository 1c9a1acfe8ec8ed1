/*
 * Returns a new RenderBufferHydrator. No field lookup is needed, because the RenderBuffer setter
 * writes nothing.
 */
using System;
using clojure.lang;

[System.Serializable]
public class RenderBufferHydratorFactory : clojure.lang.AFunction {
static RenderBufferHydratorFactory(){
}
public RenderBufferHydratorFactory(){
}
public override object invoke(){
return (object)new RenderBufferHydrator();
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
