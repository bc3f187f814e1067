/*
 * Restores saved progress into the Scenesave on go, picks the next scene and loads it
 * asynchronously behind a progress bar. Start runs Check only after giftday is restored, because
 * Check reads it. The coroutine keeps the loaded scene inactive until Update has filled the bar,
 * then activates it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;
using System;

public class Loading : MonoBehaviour
{
    public GameObject go;
    public Image loadingimg;
    public Text loadingtext;
    private float progress;
    private float progresstxt;
    private string layout = "getcrate";
    void Start()
    {
        for (int i = 0; i < 6; i++)
        {
            // Keys that were never saved keep Scenesave's defaults; a stored 0 means false and
            // anything else means true.
            if (PlayerPrefs.HasKey("sort" + i))
            {
                if (PlayerPrefs.GetInt("sort" + i) == 0)
                {
                    go.GetComponent<Scenesave>().sort[i] = false;
                }
                else
                {
                    go.GetComponent<Scenesave>().sort[i] = true;
                }
            }
        }
        if (PlayerPrefs.HasKey("pos2"))
        {
            go.GetComponent<Scenesave>().pos2 = PlayerPrefs.GetFloat("pos2");
        }
        if (PlayerPrefs.HasKey("casinobp"))
        {
            go.GetComponent<Scenesave>().casinobp = PlayerPrefs.GetInt("casinobp");
        }
        if (PlayerPrefs.HasKey("quantityall"))
        {
            go.GetComponent<Scenesave>().quantityall = PlayerPrefs.GetInt("quantityall");
        }
        if (PlayerPrefs.HasKey("quantity"))
        {
            go.GetComponent<Scenesave>().quantity = PlayerPrefs.GetInt("quantity");
        }
        if (PlayerPrefs.HasKey("giftday"))
        {
            go.GetComponent<Scenesave>().giftday = PlayerPrefs.GetInt("giftday");
        }
        if (PlayerPrefs.HasKey("bp"))
        {
            go.GetComponent<Scenesave>().bp = PlayerPrefs.GetInt("bp");
        }
        this.Check();
        for (int i = 0; i < 11; i++)
        {
            if (PlayerPrefs.HasKey("c" + i))
            {
                go.GetComponent<Scenesave>().c[i] = PlayerPrefs.GetInt("c" + i);
            }
        }
        for (int i = 0; i < 221; i++)
        {
            // There is no HasKey test here because GetInt returns 0 for a missing key, so unsaved
            // entries become 0.
            go.GetComponent<Scenesave>().i[i] = PlayerPrefs.GetInt("items" + i);
        }
        // Same single-crate price as in Getcrate: quantity 1 gives 100 and quantity 11 gives 110.
        GameObject.Find("GameObject").GetComponent<Scenesave>().price = ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10)) * 10 + 100;
        StartCoroutine(LoadAsynchronously());
    }
    /// <summary>
    /// Chooses "daily" instead of "getcrate" when there is no gift day yet, the date has passed the
    /// saved one, or any calendar entry is at state 2. The loop over i only orders these tests, and
    /// break stops at the first hit.
    /// </summary>
    public void Check(){
        for (int i = 0; i < 3; i++) {
					if (i == 0 && GameObject.Find("GameObject").GetComponent<Scenesave>().giftday == 0) {
						layout = "daily";
						break;
					}
					if (i == 1) {
						// The parts are tested one at a time. For a saved 31 January and today 1
						// February, 1 > 31 is false but 2 > 1 is true. Missing keys read 0.
						if (DateTime.Now.Day > PlayerPrefs.GetInt("day")) {
							layout = "daily";
							break;
						} else if (DateTime.Now.Month > PlayerPrefs.GetInt("month")) {
							layout = "daily";
							break;
						} else if (DateTime.Now.Year > PlayerPrefs.GetInt("year")) {
							layout = "daily";
							break;
						}
					}
					if (i == 2) {
						for (int j = 0; j < 30; j++) {
							if (PlayerPrefs.GetInt("state" + j) == 2) {
								layout = "daily";
								// This break leaves only the inner loop; the outer loop ends after
								// i == 2 anyway.
								break;
							}
						}
					}
				}
    }
    void Update(){
        // progress is already divided by 0.9, so the target here ends near 1.11. fillAmount is
        // clamped to 1, which lets the bar reach exactly 1 instead of only creeping toward it.
        loadingimg.fillAmount = Mathf.Lerp(loadingimg.fillAmount, progress / 0.9f, 0.1f);
        // Example: a fill of 0.423 shows 43%.
        progresstxt = Mathf.Ceil(loadingimg.fillAmount * 100);
        loadingtext.text = progresstxt + "%";
    }
    IEnumerator LoadAsynchronously()
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(layout);
        // With activation held off, progress stops at 0.9 and isDone stays false until activation
        // is allowed.
        operation.allowSceneActivation = false;
        while(!operation.isDone){
            progress = operation.progress / 0.9f;
            if(loadingimg.fillAmount == 1){
                yield return new WaitForSeconds(0.05f);
                operation.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
