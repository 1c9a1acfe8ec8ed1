// Files that import both System and UnityEngine write a bare Object meaning System.Object (Unity's
// C# compiler settled that clash for them); one alias for the whole build keeps them as written.
global using Object = System.Object;
