/*
 * Resets an article reader to its first page. Every numbered text and button is hidden, and then
 * only the first text and the next button are shown. The 29 numbered texts and 28 numbered buttons
 * are each set one by one.
 */
using UnityEngine;

public class showArticle : MonoBehaviour
{
    public GameObject firstText, btn_next;

    /// <summary>
    /// Numbered text objects, text1 to text29. showFirstText hides each of them, so a text added
    /// here also needs its own SetActive(false) call below.
    /// </summary>
    public GameObject text1,text2, text3, text4, text5, 
    text6, text7, text8, text9, text10, 
    text11, text12, text13, text14, text15, 
    text16, text17, text18, text19, text20, text21,
    text22, text23, text24, text25, text26, text27, 
    text28, text29;

    /// <summary>
    /// Numbered buttons, btn1 to btn28, one fewer than the texts; every one is hidden on reset.
    /// </summary>
    public GameObject btn1,btn2, btn3, btn4, btn5, 
    btn6, btn7, btn8, btn9, btn10, 
    btn11, btn12, btn13, btn14, btn15, 
    btn16, btn17, btn18, btn19, btn20,
    btn21, btn22, btn23, btn24, btn25, btn26, 
    btn27, btn28;

    public void showFirstText(){

        btn1.SetActive(false); btn2.SetActive(false); btn3.SetActive(false); btn4.SetActive(false); btn5.SetActive(false); 
        btn6.SetActive(false); btn7.SetActive(false); btn8.SetActive(false); btn9.SetActive(false); btn10.SetActive(false); 
        btn11.SetActive(false); btn12.SetActive(false); btn13.SetActive(false); btn14.SetActive(false); btn15.SetActive(false); 
        btn16.SetActive(false); btn17.SetActive(false); btn18.SetActive(false); btn19.SetActive(false);  btn20.SetActive(false);
        btn21.SetActive(false); btn22.SetActive(false); btn23.SetActive(false); btn24.SetActive(false);  btn25.SetActive(false);
        btn26.SetActive(false); btn27.SetActive(false); btn28.SetActive(false);

        text1.SetActive(false); text2.SetActive(false); text3.SetActive(false); text4.SetActive(false); text5.SetActive(false); 
        text6.SetActive(false); text7.SetActive(false); text8.SetActive(false); text9.SetActive(false); text10.SetActive(false); 
        text11.SetActive(false); text12.SetActive(false); text13.SetActive(false); text14.SetActive(false); text15.SetActive(false); 
        text16.SetActive(false); text17.SetActive(false); text18.SetActive(false); text19.SetActive(false);  text20.SetActive(false);
        text21.SetActive(false); text22.SetActive(false); text23.SetActive(false); text24.SetActive(false);  text25.SetActive(false);
        text26.SetActive(false); text27.SetActive(false); text28.SetActive(false); text29.SetActive(false);

        // These are shown last, so if firstText or btn_next is also one of the numbered objects
        // above, it still ends up visible.
        firstText.SetActive(true); btn_next.SetActive(true);
        
    }

}
