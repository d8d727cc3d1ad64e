/*
 * Repaints six pairs of UI images every frame from six static flags, so other code can change an
 * item's look just by setting its ItemNActive flag. Both images of a pair always get the same
 * tint: translucent red when the flag is true, plain opaque white when it is false. Nothing is
 * cached, so a flag change shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemStoreTest : MonoBehaviour
{
    /// <summary>
    /// The flags are static, so every instance shares them and they keep their values across scene
    /// loads; items 1 and 2 start active and items 3 to 6 start inactive.
    /// </summary>
    public Image Item1;  public Image Item1_1; public static bool Item1Active = true;
    public Image Item2;  public Image Item2_1; public static bool Item2Active = true;
    public Image Item3;  public Image Item3_1; public static bool Item3Active = false;
    public Image Item4;  public Image Item4_1; public static bool Item4Active = false;
    public Image Item5;  public Image Item5_1; public static bool Item5Active = false;
    public Image Item6;  public Image Item6_1; public static bool Item6Active = false;

    /// <summary>
    /// For each flag the true and false tests exclude each other, so each image gets exactly one
    /// colour per frame. Every Image field must be assigned, or the first missing one throws and
    /// the slots after it stop updating.
    /// </summary>
    private void Update()
    {
        if (Item1Active)
        {
            // Alpha 100 of 255 leaves the red at about 39 percent opacity.
            Item1.color = new Color32(255, 0, 0, 100);
            Item1_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item1Active == false)
        {
            // Opaque white is the neutral Image tint, so the sprite shows in its own colours.
            Item1.color = new Color32(255, 255, 255, 255);
            Item1_1.color = new Color32(255, 255, 255, 255);
        }
        if (Item2Active)
        {
            Item2.color = new Color32(255, 0, 0, 100);
            Item2_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item2Active == false)
        {
            Item2.color = new Color32(255, 255, 255, 255);
            Item2_1.color = new Color32(255, 255, 255, 255);
        }
        if (Item3Active)
        {
            Item3.color = new Color32(255, 0, 0, 100);
            Item3_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item3Active == false)
        {
            Item3.color = new Color32(255, 255, 255, 255);
            Item3_1.color = new Color32(255, 255, 255, 255);
        }
        if (Item4Active)
        {
            Item4.color = new Color32(255, 0, 0, 100);
            Item4_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item4Active == false)
        {
            Item4.color = new Color32(255, 255, 255, 255);
            Item4_1.color = new Color32(255, 255, 255, 255);
        }
        if (Item5Active)
        {
            Item5.color = new Color32(255, 0, 0, 100);
            Item5_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item5Active == false)
        {
            Item5.color = new Color32(255, 255, 255, 255);
            Item5_1.color = new Color32(255, 255, 255, 255);
        }
        if (Item6Active)
        {
            Item6.color = new Color32(255, 0, 0, 100);
            Item6_1.color = new Color32(255, 0, 0, 100);
        }
        if (Item6Active == false)
        {
            Item6.color = new Color32(255, 255, 255, 255);
            Item6_1.color = new Color32(255, 255, 255, 255);
        }
    }
}
