/*
 * Waits one second, then loads a scene chosen by manager.segment through its build index: "shop"
 * loads 2, "end" loads 3 and "papeero" loads 0, and any other value loads nothing. Each branch
 * then yields at the end of every frame until the load's progress reaches 1.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class loading_screen : MonoBehaviour
{
    IEnumerator Start()
    {
        yield return new WaitForSeconds(1f); // 1f es el tiempo de delay antes de empezar la secuencia
        StartCoroutine(load_async());
    }

    IEnumerator load_async()
    {
        if (manager.segment == "shop")
        {
        AsyncOperation nueva_escena = SceneManager.LoadSceneAsync(2);

            // The loop only keeps the coroutine alive while the load runs; nothing happens after
            // it ends.
            while (nueva_escena.progress < 1)
            {
                yield return new WaitForEndOfFrame();
            }

        }

        else if (manager.segment == "end")
        {
        AsyncOperation nueva_escena = SceneManager.LoadSceneAsync(3);

            while (nueva_escena.progress < 1)
            {
                yield return new WaitForEndOfFrame();
            }

        }

        else if (manager.segment == "papeero")
        {
        AsyncOperation nueva_escena = SceneManager.LoadSceneAsync(0);

            while (nueva_escena.progress < 1)
            {
                yield return new WaitForEndOfFrame();
            }

        }
    }
}
