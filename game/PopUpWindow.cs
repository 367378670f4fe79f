using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A message with an OK button, or a question with yes and no; the answer goes to the callback once.
/// </summary>
public class PopUpWindow : MonoBehaviour
{
    public class Info
    {
        public string title;
        public string description;
        public Type type;
    }

    public enum Type
    {
        ok,
        yesNo
    }

    public enum Result
    {
        yes,
        no
    }

    public Text title;
    public Text description;
    public GameObject noButton;

    System.Action<Result> callback;

    public void Show(Info info, System.Action<Result> callback)
    {
        this.callback = callback;
        title.text = info.title;
        description.text = info.description;
        noButton.SetActive(info.type == Type.yesNo);
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The yes or OK button.
    /// </summary>
    public void Yes()
    {
        Answer(Result.yes);
    }

    public void No()
    {
        Answer(Result.no);
    }

    void Answer(Result result)
    {
        gameObject.SetActive(false);
        System.Action<Result> answer = callback;
        callback = null;
        if (answer != null)
        {
            answer(result);
        }
    }
}
