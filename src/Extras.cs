/*
 * Static Unity helpers: a null test for engine objects, and rotation of a vector by a quaternion.
 */
using System;

[System.Serializable()]
public class Extras {

	public static bool nullObject(UnityEngine.Object o) {
		// Unity's overloaded == also treats destroyed objects as null.
		if (o == null) {
			return true;
		}
		
		return false;
	}
	
	
	public static UnityEngine.Vector3 rotateVector3(UnityEngine.Vector3 vec,UnityEngine.Quaternion quat) {
		return quat * vec;
	}
	
	public static bool AddTag(string s) {
		return false;
	}
}
