using UnityEngine;

/// <summary>
/// Declared locally so code can apply a callback marker attribute by this name; the constructor
/// ignores its type argument.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type) { }
}

public class Bba_Anim : MonoBehaviour
{

    public GameObject bba;
    public Animator bba_anim;

    // Start is called before the first frame update
    void Start()
    {
        bba_anim = bba.GetComponent<Animator> ();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Clears get_flg so the character's pick-up animation can be triggered again by the next tap.
    /// </summary>
    public void AnimChange ()
    {
        bba_anim.SetBool ("get_flg",false);
    }
}
