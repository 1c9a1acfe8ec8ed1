/*
 * Reduce-kv step for RenderBuffer maps that writes nothing. Every key and value is ignored, and
 * the target comes back unchanged.
 */
using System;
using clojure.lang;

[System.Serializable]
public class RenderBufferFieldSetter : clojure.lang.AFunction {
static RenderBufferFieldSetter(){
}
public RenderBufferFieldSetter(){
}
public override object invoke(object target, object key, object value){
return target;
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 3:

return true;
}
}}
