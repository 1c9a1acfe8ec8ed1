// Stands in for pelvatra's PelvatraState component type, which hard.boiled imports.
public class PelvatraState : UnityEngine.MonoBehaviour {
}
