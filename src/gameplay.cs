/*
 * Runs a fixed chain of twelve tap steps in one scene, started by tapping box. Each nextbtnN
 * enables btnN, adds a ScaleBtnEffect12 pulse and shows the shared indicationss object with a
 * sprite picked by GameManager.Instance.i_selectedChar. Each btnNaction disables that button,
 * resets its scale and shows that step's objects, particles and sounds. A step ends on an Invoke
 * timer, on an iTween oncomplete, or on a separate call such as destroypicker, tabletplaced,
 * showerstop, brushremove, injectionfunction, ointmentdone or a popup pick; that end handler
 * schedules the next nextbtn. Invoke and iTween name their callbacks by string, so renaming any of
 * these methods stops the chain at that point.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The public fields are serialized scene references. box is the first object to tap. btn1–btn12
/// are the step buttons, shown on screen six at a time. indicationss is a single sprite object that
/// every step reuses by swapping its sprite, and the GameManager flags set here are shared with
/// other scenes through its singleton.
/// </summary>
public class gameplay : MonoBehaviour
{
public GameObject mains1,mains2,clock,home,ch1,ch2,ch3,ch4,indicationss,nextbtnss, bandage,bone,mcamera,tube,mains,popup,arrow1,arrow2,arrow3,arrow4,arrow5,arrow6;
public GameObject brush,injection,indi1,drip,pin,stethoscope,heart;
public GameObject shower,hint1,hint2,hint3,hint4,crossbtn,btn1,btn2,btn3,btn4,btn5,btn6,btn7,btn8,btn9,btn10,btn11,btn12,ox,box=null,picker,tablets;
/// <summary>
/// finalparticles and finalsound are the common completion effect: most step-ending handlers play
/// them just before scheduling the next nextbtn.
/// </summary>
public ParticleSystem oxpartcles,showerparticles,finishparticles,finishparticles1,finishparticles2,finalparticles;
public AudioSource oxsound, heartsound, dripsound,injectsound,xraysound,bandagesound,finalsound;
/// <summary>
/// counter is the number of popup picks made in step 9. A value of 1, 2 or 3 selects mains, mains1
/// or mains2 in the sunnyNaction methods, moveplaster, placing and topparticles.
/// </summary>
public int counter;
	// Use this for initialization
	void Start () 
	{
        // These six GameManager flags are cleared every time this component starts, whatever an
        // earlier run left in them. No code in this file reads them. check11, which stopxray sets,
        // is not among them.
        GameManager.Instance.check3 = false;
        GameManager.Instance.check2 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.Test3 = false;
        GameManager.Instance.Test2 = false;
        GameManager.Instance.Test1 = false;
        // The blink loop starts here and restarts itself for as long as this object stays active.
        StartCoroutine(eyesanim());
        // ------------ chars check-------------------
        counter = 0;
        // Characters 1 and 2 move mud3 and stick1 to the same local positions; characters 3 and 4
        // leave them where the scene placed them. GameObject.Find returns only active objects, so
        // both must be active here or the transform access throws. A value outside 1–4 activates
        // no character.
        if (GameManager.Instance.i_selectedChar == 1)
        {
            GameObject.Find("mud3").transform.localPosition = new Vector2(-0.722f, -0.4216295f);
            GameObject.Find("stick1").transform.localPosition = new Vector2(-0.289f, 0.4233914f);
            ch1.SetActive(true);
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            ch2.SetActive(true);
            GameObject.Find("mud3").transform.localPosition = new Vector2(-0.722f, -0.4216295f);
            GameObject.Find("stick1").transform.localPosition = new Vector2(-0.289f, 0.4233914f);
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            ch3.SetActive(true);
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            ch4.SetActive(true);
        }

        // The box pulses from the start as the first thing to tap; boxaction removes this
        // component, and falsecross adds it back when the hint panel closes, if the box has none.
        box.AddComponent<ScaleBtnEffect12>();
	}
    /// <summary>
    /// Hides exp after 0.3 s, shows it again after another 0.7 s, then waits 0.3 s and starts a
    /// fresh copy of itself. One period is therefore 1.3 s: 0.7 s hidden and 0.6 s shown, counting
    /// the 0.3 s at each end. The running copy ends right after starting the next, so only one copy
    /// runs at a time.
    /// </summary>
    IEnumerator eyesanim()
    {
        yield return new WaitForSeconds(0.3f);
        // exp is found by name on every cycle, so it must stay active in the scene or this line
        // throws.
        GameObject.Find("exp").transform.localScale = new Vector2(0, 0);
        yield return new WaitForSeconds(0.7f);
        GameObject.Find("exp").transform.localScale = new Vector2(1, 1);
        yield return new WaitForSeconds(0.3f);
        StartCoroutine(eyesanim());
    }
    /// <summary>
    /// Closes the hint panel in two stages: the four hint objects hide at once, and the cross
    /// button and box pulse are handled 0.5 s later in falsecross.
    /// </summary>
    void crossfunction()
    {
        hint1.SetActive(false);
        hint2.SetActive(false);
        hint3.SetActive(false);
        hint4.SetActive(false);
        Invoke("falsecross", 0.5f);
    }
    void falsecross()
    {
        crossbtn.SetActive(false);
        // The null check keeps box from getting a second ScaleBtnEffect12 when its pulse is still
        // running, for example when the hint panel is closed before box was tapped.
        if (box.GetComponent<ScaleBtnEffect12>() == null)
        {
            box.AddComponent<ScaleBtnEffect12>();
        }
    }
    void boxaction()
    {
        // Disabling the tk2dButton first keeps a second tap from starting the slide-in again while
        // the buttons are still moving.
        box.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(box);
       // The pulse component is removed and the scale is set to 0.9 so that box does not stay
       // frozen at whatever size the pulse had reached.
       Destroy(box.GetComponent<ScaleBtnEffect12>());
        box.transform.localScale = new Vector2(0.9f,0.9f);
        // btn1–btn6 slide to the local y slots 2.196, 0.97, -0.233, -1.511, -2.714 and -3.992,
        // about 1.2–1.3 units apart. Each move takes 1 s, and the start delays rise by 0.1 s from
        // 0.2 s, so btn6, the last one, arrives 1.7 s after the tap.
        iTween.MoveTo(btn1, iTween.Hash("y", 2.196f, "islocal", true, "delay", 0.2f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn2, iTween.Hash("y", 0.97f, "islocal", true, "delay", 0.3f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn3, iTween.Hash("y", -0.233f, "islocal", true, "delay", 0.4f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn4, iTween.Hash("y", -1.511f, "islocal", true, "delay", 0.5f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn5, iTween.Hash("y", -2.714f, "islocal", true, "delay", 0.6f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        // Only btn6 has an oncomplete, so step 1 is offered only after the whole column has
        // settled.
        iTween.MoveTo(btn6, iTween.Hash("y", -3.992f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "nextbtn1", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Unlike later steps, btn1 is enabled by an iTween oncomplete rather than a timer. The sprite
    /// name depends on the character: for example, i_selectedChar 3 shows "2 2", while 2 and 4 both
    /// show "2". For any other value indicationss keeps the sprite it already had.
    /// </summary>
    void nextbtn1()
    {
        btn1.AddComponent<ScaleBtnEffect12>();
        btn1.GetComponent<tk2dButton>().enabled = true;
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
        }
    }
    void btn1action()
    {
        // Every btnNaction opens with the same four steps: disable the button so it can't fire
        // twice, stop its tweens, remove the pulse and set a fixed 0.9 scale. No code in this file
        // enables that button again.
        btn1.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn1);
        Destroy(btn1.GetComponent<ScaleBtnEffect12>());
        btn1.transform.localScale =  new Vector2(0.9f, 0.9f);
        ox.SetActive(true);
        oxpartcles.Play();
        oxsound.Play();
        indicationss.SetActive(false);
        // startfunction12 looks up needle and clocksound with GameObject.Find, which sees only
        // active objects, so clock is switched on first; the same order appears at every clock
        // start.
        clock.SetActive(true);
        startfunction12();
        // The oxygen runs for 5 s before stopoxygen() ends it and opens the next step.
        Invoke("stopoxygen",5f);
    }
    /// <summary>
    /// Ends the oxygen effect and offers step 2 after 1 s, 6 s after btn1 was tapped.
    /// </summary>
    void stopoxygen()
    {
        oxpartcles.Stop();
        oxsound.Stop();
        ox.SetActive(false);
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn2", 1f);
    }
    /// <summary>
    /// For characters 1–3 these are the same sprite names that nextbtn12 uses; character 4 gets
    /// "3".
    /// </summary>
    void nextbtn2()
    {
        btn2.GetComponent<tk2dButton>().enabled = true;
        btn2.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
        }
    }
    /// <summary>
    /// No timer runs here, so step 2 waits until destroypicker is called.
    /// </summary>
    void btn2action()
    {
        btn2.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn2);
        Destroy(btn2.GetComponent<ScaleBtnEffect12>());
        btn2.transform.localScale = new Vector2(0.9f, 0.9f);
        picker.SetActive(true);
        indicationss.SetActive(false);
    }
    /// <summary>
    /// Does not touch the picker object; it plays the completion effect and enables step 3 after 1
    /// s.
    /// </summary>
    public void destroypicker()
    {
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn3", 1f);
    }
    void nextbtn3()
    {
        btn3.AddComponent<ScaleBtnEffect12>();
        btn3.GetComponent<tk2dButton>().enabled = true;
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
        }
    }
    /// <summary>
    /// Step 3 waits for tabletplaced. From that call, btn4 is enabled 1.2 s + 2 s = 3.2 s later.
    /// </summary>
    void btn3action()
    {
        btn3.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn3);
        Destroy(btn3.GetComponent<ScaleBtnEffect12>());
        btn3.transform.localScale = new Vector2(0.9f, 0.9f);
        tablets.SetActive(true);
        indicationss.SetActive(false);
    }
    //---------tablets----
    public void tabletplaced()
    {
        // The 1.2 s gap lets the placement finish on screen before the completion effect plays.
        Invoke("tabletsdone", 1.2f);
    }
    void tabletsdone()
    {
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn4", 2f);
    }
    void nextbtn4()
    {
        btn4.GetComponent<tk2dButton>().enabled = true;
        btn4.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint4 3"));
        }
    }
    /// <summary>
    /// Step 4 waits for showerstop. destroyshower then removes shower 1.2 s later and enables btn5
    /// 1 s after that.
    /// </summary>
    void btn4action()
    {
        btn4.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn4);
        Destroy(btn4.GetComponent<ScaleBtnEffect12>());
        btn4.transform.localScale = new Vector2(0.9f, 0.9f);
        shower.SetActive(true);
        indicationss.SetActive(false);
    }
    //----------- shower function------
    public void showerstop()
    {
        Invoke("destroyshower", 1.2f);
    }
    void destroyshower()
    {
        // shower is destroyed rather than hidden, so from here on the field compares equal to null
        // and cannot be shown again.
        Destroy(shower);
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn5", 1f);
    }
    void nextbtn5()
    {
        btn5.GetComponent<tk2dButton>().enabled = true;
        btn5.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint5 3"));
        }
    }
    /// <summary>
    /// The clock runs while the heart scales from its current size to 1.1. With the 0.3 s delay and
    /// 1.4 s scale, heartscaled fires about 1.7 s after the tap; stopstethoscope follows 1.2 s
    /// later and nextbtn6 2 s after that, about 4.9 s in all.
    /// </summary>
    void btn5action()
    {
        btn5.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn5);
        Destroy(btn5.GetComponent<ScaleBtnEffect12>());
        clock.SetActive(true);
        startfunction12();
        btn5.transform.localScale = new Vector2(0.9f, 0.9f);
        stethoscope.SetActive(true);
        heart.SetActive(true);
        heartsound.Play();
        indicationss.SetActive(false);
        iTween.ScaleTo(heart, iTween.Hash("x", 1.1f, "y", 1.1f, "islocal", true, "delay", 0.3f, "time", 1.4f, "easeType", iTween.EaseType.easeInOutSine, "oncomplete", "heartscaled", "oncompletetarget", this.gameObject));
    }
    void heartscaled()
    {
        Invoke("stopstethoscope", 1.2f);
    }
    void stopstethoscope()
    {
        // Stops the heart tween and removes any iTween component left on the heart before hiding
        // it.
        iTween.Stop(heart);
        Destroy(heart.GetComponent<iTween>());
        heartsound.Stop();
        heart.SetActive(false);
        stethoscope.SetActive(false);
        Invoke("nextbtn6", 2f);
    }
    /// <summary>
    /// stopstethoscope plays no completion effect, so this step's effect is played here when btn6
    /// is enabled.
    /// </summary>
    void nextbtn6()
    {
        finalparticles.Play();
        finalsound.Play();
        btn6.GetComponent<tk2dButton>().enabled = true;
        btn6.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint6 3"));
        }
    }
    /// <summary>
    /// The drip runs for a fixed 4.4 s before stopdrip ends it.
    /// </summary>
    void btn6action()
    {
        btn6.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn6);
        Destroy(btn6.GetComponent<ScaleBtnEffect12>());
        clock.SetActive(true);
        startfunction12();
        btn6.transform.localScale = new Vector2(0.9f, 0.9f);
        dripsound.Play();
        drip.SetActive(true);
        pin.SetActive(true);
        indicationss.SetActive(false);
        Invoke("stopdrip", 4.4f);
    }
    void stopdrip()
    {
        dripsound.Stop();
        pin.SetActive(false);
        drip.SetActive(false);

        finalparticles.Play();
        finalsound.Play();
        // Sends btn1–btn6 up to y 3.41 with the same 0.1 s stagger as their entry, clearing the
        // column for the second set. The last one finishes 1.7 s from now, while nextbtnsmove
        // starts the first new move at 1 s + 0.2 s = 1.2 s, so the two sets overlap for about half
        // a second.
        iTween.MoveTo(btn1, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.2f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn2, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.3f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn3, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.4f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn4, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.5f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn5, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.6f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn6, iTween.Hash("y", 3.41f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        Invoke("nextbtnsmove", 1f);
    }
    /// <summary>
    /// btn7–btn12 take the same six y slots that btn1–btn6 used, and btn12's oncomplete enables
    /// step 7 after the column settles, 1.7 s after this call.
    /// </summary>
    void nextbtnsmove()
    {
        iTween.MoveTo(btn7, iTween.Hash("y", 2.196f, "islocal", true, "delay", 0.2f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn8, iTween.Hash("y", 0.97f, "islocal", true, "delay", 0.3f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn9, iTween.Hash("y", -0.233f, "islocal", true, "delay", 0.4f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn10, iTween.Hash("y", -1.511f, "islocal", true, "delay", 0.5f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn11, iTween.Hash("y", -2.714f, "islocal", true, "delay", 0.6f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        iTween.MoveTo(btn12, iTween.Hash("y", -3.992f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "nextbtn7", "oncompletetarget", this.gameObject));
    }
    void nextbtn7()
    {
        btn7.GetComponent<tk2dButton>().enabled = true;
        btn7.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint7 3")); //hint7
        }
    }
    /// <summary>
    /// Step 7 waits for injectionfunction; indi1 is shown alongside injection until that call hides
    /// it.
    /// </summary>
    void btn7action()
    {
        btn7.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn7);
        Destroy(btn7.GetComponent<ScaleBtnEffect12>());
        btn7.transform.localScale = new Vector2(0.9f, 0.9f);
        //--------0showing popup items-----------
        injection.SetActive(true);
        indi1.SetActive(true);
        indicationss.SetActive(false);
    }
    //------  injection-------              
    void injectionfunction()
    {
        indi1.SetActive(false);
        injectsound.Play();
        injection.GetComponent<tk2dSprite>().SetSprite(injection.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("injection close"));
        Invoke("stopinjection", 2f);
    }
    void stopinjection()
    {
        injectsound.Stop();
        injection.SetActive(false);
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn8", 2f);
    }
    void nextbtn8()
    {
        btn8.GetComponent<tk2dButton>().enabled = true;
        btn8.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint8 3"));// hint8
        }
    }
    /// <summary>
    /// brush gets its own pulse while it is the object to act on. Step 8 then waits for
    /// brushremove, and destroybrush enables btn9 1.2 s + 2 s = 3.2 s after that call.
    /// </summary>
    void btn8action()
    {
        btn8.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn8);
        Destroy(btn8.GetComponent<ScaleBtnEffect12>());
        btn8.transform.localScale = new Vector2(0.9f, 0.9f);
        brush.SetActive(true);
        brush.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(false);
    }
    //-----------brush---------
    public void brushremove()
    {
        Invoke("destroybrush", 1.2f);
    }
    void destroybrush()
    {
        // brush is destroyed with its pulse component, so the field compares equal to null from
        // here on.
        Destroy(brush);
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn9", 2f);
    }
    void nextbtn9()
    {
        btn9.GetComponent<tk2dButton>().enabled = true;
        btn9.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint9 3"));// hint 9
        }
    }
    /// <summary>
    /// Step 9 is driven by popup picks: each pick calls one of sunny1action–sunny9action, and three
    /// picks are needed before btn10 is enabled.
    /// </summary>
    void btn9action()
    {
        btn9.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn9);
        Destroy(btn9.GetComponent<ScaleBtnEffect12>());
        btn9.transform.localScale = new Vector2(0.9f, 0.9f);
        popup.SetActive(true);
        indicationss.SetActive(false);
    }
    //-----------------  movsun---------------

    void sunny1action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_01"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_01"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_01"));
        }
        // The 0.3 s delay shows the chosen sprite before moveplaster hides the popup and starts
        // the move.
        Invoke("moveplaster", 0.3f);
    }
    void sunny2action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_02"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_02"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_02"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny3action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_03"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_03"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_03"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny4action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_04"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_04"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_04"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny5action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_05"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_05"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_05"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny6action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_06"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_06"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_06"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny7action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_07"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_07"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_07"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny8action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_08"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_08"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_08"));
        }
        Invoke("moveplaster", 0.3f);
    }
    void sunny9action()
    {
        counter++;
        if (counter == 1)
        {
            mains.SetActive(true);
            mains.GetComponent<tk2dSprite>().SetSprite(mains.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_09"));
        }
        if (counter == 2)
        {
            mains1.SetActive(true);
            mains1.GetComponent<tk2dSprite>().SetSprite(mains1.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_09"));
        }
        if (counter == 3)
        {
            mains2.SetActive(true);
            mains2.GetComponent<tk2dSprite>().SetSprite(mains2.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chuangketie_09"));
        }
            Invoke("moveplaster", 0.3f);
    }
    /// <summary>
    /// counter is read when this runs, not when the pick was made. The matching object moves to its
    /// fixed spot in 1 s after a 0.7 s delay, and placing runs on arrival. For a counter outside
    /// 1–3 the popup hides and the clock starts, but nothing moves and placing never runs.
    /// </summary>
    void moveplaster()
    {
        popup.SetActive(false);
        clock.SetActive(true);
        startfunction12();
        // The three targets are separate fixed points: mains goes to (1.03, -2.12), mains1 to
        // (1.76, -0.45) and mains2 to (0.22, 0.60), in local coordinates.
        if (counter == 1)
        {
            iTween.MoveTo(mains, iTween.Hash("x", 1.029946f, "y", -2.119412f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "placing", "oncompletetarget", this.gameObject));
        }
        if (counter == 2)
        {
            iTween.MoveTo(mains1, iTween.Hash("x", 1.761128f, "y", -0.4527039f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "placing", "oncompletetarget", this.gameObject));
        }
        if (counter == 3)
        {
            iTween.MoveTo(mains2, iTween.Hash("x", 0.2238804f, "y", 0.6041539f, "islocal", true, "delay", 0.7f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "placing", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Removes the scene object s1, s2 or s3 that matches the object that just arrived. Each is
    /// looked up by name, so it must still be active.
    /// </summary>
    void placing()
    {
        if (counter == 1)
        {
            Destroy(GameObject.Find("s1"));
        }
        if (counter == 2)
        {
            Destroy(GameObject.Find("s2"));
        }
        if (counter == 3)
        {
            Destroy(GameObject.Find("s3"));
        }
        Invoke("topparticles", 1f);
    }
    /// <summary>
    /// After the first and second picks, the popup opens again for the next one, about 3 s after
    /// each pick (0.3 + 0.7 + 1 + 1). Only the third pick plays the completion effect and enables
    /// btn10 2 s later.
    /// </summary>
    void topparticles()
    {
        if (counter == 1)
        {
            finishparticles.Play();
            popup.SetActive(true);
        }
            
        if (counter == 2)
        {
            finishparticles1.Play();
            popup.SetActive(true);
        }
            
        if (counter == 3)
        {
            finishparticles2.Play();
            finalparticles.Play();
            finalsound.Play();
            Invoke("nextbtn10", 2f);
        }
    }
    void nextbtn10()
    {
        btn10.GetComponent<tk2dButton>().enabled = true;
        btn10.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint10 3"));//hint 10
        }
    }
    /// <summary>
    /// tube gets DDrag at run time, plus a pulse, and the colliders on p1 and p2 are turned on.
    /// Step 10 then waits for ointmentdone. p1 and p2 are found by name and must be active here.
    /// </summary>
    void btn10action()
    {
        btn10.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn10);
        Destroy(btn10.GetComponent<ScaleBtnEffect12>());
        btn10.transform.localScale = new Vector2(0.9f, 0.9f);
        tube.SetActive(true);
        tube.AddComponent<DDrag>();
        tube.AddComponent<ScaleBtnEffect12>();
        GameObject.Find("p1").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("p2").GetComponent<BoxCollider2D>().enabled = true;
        indicationss.SetActive(false);
    }
    public void ointmentdone()
    {
        // tube is only deactivated, so the DDrag and ScaleBtnEffect12 added in btn10action stay on
        // it.
        tube.SetActive(false);
        finalparticles.Play();
        finalsound.Play();
        Invoke("nextbtn11", 2f);
    }
    void nextbtn11()
    {
        btn11.GetComponent<tk2dButton>().enabled = true;
        btn11.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint11 3"));//hint 11
        }
    }
    /// <summary>
    /// boneanim and the stopxray timer start together. At 0.68 s per cycle, the 3.4 s timer covers
    /// about five bone flashes.
    /// </summary>
    void btn11action()
    {
        btn11.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn11);
        Destroy(btn11.GetComponent<ScaleBtnEffect12>());
        btn11.transform.localScale = new Vector2(0.9f, 0.9f);
        mcamera.SetActive(true);
        xraysound.Play();
        StartCoroutine(boneanim());
        indicationss.SetActive(false);
        Invoke("stopxray", 3.4f);
    }
    /// <summary>
    /// Each cycle lasts 0.34 + 0.34 = 0.68 s and then starts a new copy of itself. check11 is read
    /// only at the start of a cycle, so the bone may flash once more after the flag is set;
    /// stopxray hides the bone again for that reason.
    /// </summary>
    IEnumerator boneanim()
    {
        // The loop runs only while check11 is false. Once that flag is set and stays set, a later
        // call to boneanim does nothing.
        if (!GameManager.Instance.check11)
        {
            yield return new WaitForSeconds(0.34f);
            bone.SetActive(true);
            yield return new WaitForSeconds(0.34f);
            bone.SetActive(false);

            StartCoroutine(boneanim());
        }
    }

	void stopxray()
    {
        // The check11 flag ends the flashing loop in boneanim, which reads it before each
        // cycle. Start never resets it, so unless code elsewhere clears it, a second X-ray in the
        // same session shows no flashing.
        GameManager.Instance.check11 = true;
        bone.SetActive(false);
        xraysound.Stop();
        mcamera.SetActive(false);
   
        // btn12 is enabled 2 s after the X-ray ends; this step plays no completion effect.
        Invoke("nextbtn12", 2f);
    }
    void nextbtn12()
    {
        btn12.GetComponent<tk2dButton>().enabled = true;
        btn12.AddComponent<ScaleBtnEffect12>();
        indicationss.SetActive(true);
        if (GameManager.Instance.i_selectedChar == 1)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
        }
        if (GameManager.Instance.i_selectedChar == 3)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 2"));
        }
        if (GameManager.Instance.i_selectedChar == 4)
        {
            indicationss.GetComponent<tk2dSprite>().SetSprite(indicationss.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hint12 3"));//hint 12
        }
    }
    /// <summary>
    /// Characters 1 and 2 get the same fixed bandage position, close to where Start put mud3 for
    /// them; characters 3 and 4 keep the bandage's scene position.
    /// </summary>
    void btn12action()
    {
        btn12.GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(btn12);
        Destroy(btn12.GetComponent<ScaleBtnEffect12>());
        btn12.transform.localScale = new Vector2(0.9f, 0.9f);
        bandage.SetActive(true);
        if(GameManager.Instance.i_selectedChar==1)
        {
            bandage.transform.localPosition = new Vector2(-0.7165851f, -0.4183978f);
        }
        if (GameManager.Instance.i_selectedChar == 2)
        {
            bandage.transform.localPosition = new Vector2(-0.7165851f, -0.4183978f);
        }
        bandagesound.Play();
        indicationss.SetActive(false);
        // finishs runs 1 s after the bandage appears and closes the sequence.
        Invoke("finishs", 1f);
    }
    /// <summary>
    /// Hides box and all twelve step buttons so none stay on screen, then shows nextbtnss and home.
    /// </summary>
    void finishs()
    {
        finalparticles.Play();
        finalsound.Play();
        nextbtnss.SetActive(true);
        box.SetActive(false);
        btn1.SetActive(false); btn2.SetActive(false);
        btn3.SetActive(false); btn4.SetActive(false);
        btn5.SetActive(false); btn6.SetActive(false);
        btn7.SetActive(false); btn8.SetActive(false);
        btn9.SetActive(false); btn10.SetActive(false);
        btn12.SetActive(false); btn11.SetActive(false);
        home.SetActive(true);
	}
    /// <summary>
    /// Requests the interstitial, raises the stored "levelslocking" value by one and loads scene
    /// index 1. GetInt returns 0 for a missing key, so a first run stores 1.
    /// </summary>
    void nextaction()
    {

        AdManager.Instance.ShowAdMobInterstitial();
        PlayerPrefs.SetInt("levelslocking", PlayerPrefs.GetInt("levelslocking") + 1);
        Application.LoadLevel(1);
    }
    /// <summary>
    /// Returns to scene index 1 with no ad and no change to "levelslocking".
    /// </summary>
    void homeaction()
    {
        Application.LoadLevel(1);
    }
	// Update is called once per frame
	void Update () 
	{
			
	}
    //-----------   clock rotation---------
    void startfunction12()
    {
        Debug.Log("testing start function");
        // The needle is reset to 346.38° on every start, so each clock run begins from the same
        // angle. The rotation uses "speed" rather than "time", so its length comes from the angle
        // covered at 70 degrees per second. stopclock runs on completion.
        GameObject.Find("needle").transform.localRotation = Quaternion.Euler(0, 0, 346.38f);
        iTween.RotateTo(GameObject.Find("needle"), iTween.Hash("z", -360f, "islocal", true, "delay", 0.2f, "speed", 70f, "easeType", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.none, "oncomplete", "stopclock", "oncompletetarget", this.gameObject));
        // clocksound is also found by name, so it too must be active when the clock starts.
        GameObject.Find("clocksound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Stops the needle tween, removes its iTween component and stops the sound before hiding
    /// clock. clock is switched on again before each later startfunction12 call.
    /// </summary>
    void stopclock()
    {
        iTween.Stop(GameObject.Find("needle"));
        Destroy(GameObject.Find("needle").GetComponent<iTween>());
        GameObject.Find("clocksound").GetComponent<AudioSource>().Stop();
        clock.SetActive(false);
    }
}
