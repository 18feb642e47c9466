// Small working replacement of the NGUI 2.x widgets that the game's scripts call, written from
// those callers: a label's text, a slider's value (kept between 0 and 1), a sprite's name, a
// checkbox, an image button's three sprites, an input field and the typewriter effect.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = string.Empty;
}

public class UISlider : MonoBehaviour
{
    float value = 1f;

    public float sliderValue
    {
        get { return value; }
        set { this.value = Mathf.Clamp01(value); }
    }
}

public class UISprite : MonoBehaviour
{
    public string spriteName = string.Empty;

    // Sizes the sprite to its image; the images are art, which is not in the project.
    public void MakePixelPerfect() { }
}

public class UICheckbox : MonoBehaviour
{
    public bool isChecked = true;

    // A click flips the box; the scripts beside it read the new state.
    void OnClick() { isChecked = !isChecked; }
}

public class UIImageButton : MonoBehaviour
{
    public string normalSprite = string.Empty;
    public string hoverSprite = string.Empty;
    public string pressedSprite = string.Empty;
}

public class UIInput : MonoBehaviour
{
    public string text = string.Empty;
}

// Shows its label's text a few characters at a time, then removes itself.
public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 40;

    string full;
    float shown;

    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (label == null) return;
        if (full == null) full = label.text;
        shown += charsPerSecond * Time.deltaTime;
        int count = Mathf.CeilToInt(shown);
        if (count >= full.Length)
        {
            label.text = full;
            Destroy(this);
            return;
        }
        label.text = full.Substring(0, count);
    }
}
