using UnityEngine;
using UnityEngine.UI;

public class ADHide : MonoBehaviour
{
    GoogleMobileAdsDemoScript ads;
    Color initialColor;
    void Start()
    {
        ads = FindObjectOfType<GoogleMobileAdsDemoScript>();
        // Captures the Image's starting color once, so Update can restore it each frame the video
        // is ready.
        initialColor=gameObject.GetComponent<Image>().color;
    }

    void Update()
    {
        if(ads.videoReady)
        {
            gameObject.GetComponent<Image>().color=initialColor;
            gameObject.GetComponent<Image>().raycastTarget=true;
        }
        else
        {
            // Greys the Image out but keeps its original alpha, and turns off raycasts so it
            // ignores taps.
            gameObject.GetComponent<Image>().color=new Color(0.3f,0.3f,0.3f,initialColor.a);
            gameObject.GetComponent<Image>().raycastTarget=false;
        }
        
    }
}
