/*
 * Draws one multiple-choice question and its result popup with Unity's GUI calls. Sizes come from
 * Awake. OnGUI runs once per GUI event and keeps the answer state in fields, so a press seen in
 * one call is still shown in later calls. The correct popup loads the next scene, while the wrong
 * popup reloads the current one.
 */
using UnityEngine;

[System.Serializable]
public class Q17 : MonoBehaviour
{
    public float topBannerH;
    public float topBannerW;

    public float buttonSizeH;
    public float buttonSizeW;
    public float buttonPos1;
    public float buttonPos2;
    public float buttonPos3;
    public float buttonPos4;

    public float bottomBannerH;
    public float bottomBannerW;
    public float bottomBannerPos;

    public string exampleVar1;
    public GUISkin customSkin1;
    public GUISkin customSkin2;
    public GUISkin customSkin3;

    public bool wrongAnswer;
    public bool rightAnswer;
    public bool wrongflag;
    public bool rightflag;

    public virtual void Awake()
    {
        // Dividing by 3.5f gives the question box a bit over a quarter of the screen height, for
        // example 308.6 of 1080.
        topBannerH = Screen.height / 3.5f;
        topBannerW = Screen.width;

        buttonSizeH = Screen.height / 8;
        buttonSizeW = Screen.width / 2;
        buttonPos1 = topBannerH * 1.2f;
        buttonPos2 = topBannerH * 1.6f;
        buttonPos3 = topBannerH * 2;
        buttonPos4 = topBannerH * 2.4f;

        bottomBannerH = Screen.height / 4;
        bottomBannerW = Screen.width;

        bottomBannerPos = topBannerH + (buttonSizeH * 5);
    }

    public virtual void OnGUI()
    {
        GUI.skin = customSkin1;
        GUI.Box(new Rect(0, 0, topBannerW, topBannerH), exampleVar1);
        GUI.skin = customSkin2;
        // GREECE, in the first row, is the choice that sets rightAnswer here; the other three set
        // wrongAnswer.
        if (GUI.Button(new Rect(buttonSizeW / 2, buttonPos1, buttonSizeW, buttonSizeH), "GREECE"))
        {
            rightAnswer = true;
        }
        if (GUI.Button(new Rect(buttonSizeW / 2, buttonPos2, buttonSizeW, buttonSizeH), "FINLAND"))
        {
            wrongAnswer = true;
        }
        if (GUI.Button(new Rect(buttonSizeW / 2, buttonPos3, buttonSizeW, buttonSizeH), "MALTA"))
        {
            wrongAnswer = true;
        }
        if (GUI.Button(new Rect(buttonSizeW / 2, buttonPos4, buttonSizeW, buttonSizeH), "ITALY"))
        {
            wrongAnswer = true;
        }
        #region Popups
        //Popup window
        float rx = Screen.width / 2 - ((Screen.width * 0.6f) / 2);
        float ry = Screen.height / 2 - (Screen.height * 0.25f);
        float width = Screen.width * 0.6f;
        float height = Screen.height * 0.7f;
        // The rect is rebuilt on every call from the live Screen values, unlike the button sizes
        // fixed in Awake. At 1280x720 it is 768 by 504 at (256, 180).
        Rect rect = new Rect(rx, ry, width, height);

        GUI.skin = customSkin3;

        if (rightAnswer == true && wrongflag == false)
        {
            // Setting rightflag before drawing is what keeps the wrong popup from also appearing
            // in this same call.
            rightflag = true;
            GUI.Box(rect, "CORRECT ANSWER !!");
            if (GUI.Button(new Rect(rect.x + (Screen.width * 0.15f), rect.y + (rect.height - Screen.height * 0.17f), Screen.width * 0.3f, Screen.height * 0.15f), "Next Level"))
            {
                Application.LoadLevel("Level18");
            }
        }
        if (wrongAnswer == true && rightflag == false)
        {
            wrongflag = true;
            GUI.Box(rect, "WRONG ANSWER !!");
            if (GUI.Button(new Rect(rect.x + (Screen.width * 0.15f), rect.y + (rect.height - Screen.height * 0.17f), Screen.width * 0.3f, Screen.height * 0.15f), "Try Again"))
            {
                // Reloading this scene is the only reset path for the flags; this scene name must
                // stay in step with the scene that holds this component.
                Application.LoadLevel("Level17");
            }
        }
        #endregion
    }
}
