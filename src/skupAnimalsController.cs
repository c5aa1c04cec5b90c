/*
 * Sends three cows to feed that drops into the trigger and counts feedings toward a badge. On an
 * object tagged ziarno or snopek, it stores the feed's position and starts the walk animation on
 * every cow. Update then moves and turns each cow toward that point until it is within its own
 * stop distance, and plays Eat. A coroutine counts feeds and awards the badge on the third counted
 * one; a bike-tagged object triggers a separate call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class skupAnimalsController : MonoBehaviour {
    /// <summary>
    /// A cow flag is true while that cow walks to the feed. doOnceFeed blocks a second Count_Feeds
    /// wait from starting.
    /// </summary>
    bool doOnceCow1, doOnceCow2,doOnceCow3, doOnceFeed;
    GameObject touchedObject;
    Vector3 feedPosition;
    public GameObject Cow1, Cow2, Cow3;
    public Animator _animCow1, _animCow2, _animCow3;
    public float speed;
    /// <summary>
    /// Static and never reset in this class, so counted feeds carry over while the app runs.
    /// </summary>
    public static int feed_counter = 0;

    public void OnTriggerEnter(Collider collision)
    {
        // Only Cow1's flag gates new feed, so a fresh ziarno or snopek can retarget cows 2 and 3
        // while they are still walking. The bike check sits behind the same gate.
        if (doOnceCow1 == false)
        {
            if (collision.gameObject.tag == "ziarno" || collision.gameObject.tag == "snopek")
            {
                touchedObject = collision.gameObject;
                // Only the position is kept. The feed object itself is not touched.
                feedPosition = touchedObject.transform.position;
                Animation_walk();
                doOnceCow1 = true;
                doOnceCow2 = true;
                doOnceCow3 = true;
                // New counts stop once the badge key has been saved.
                if (!PlayerPrefs.HasKey("AnimalLover_Badge"))
                {
                    StartCoroutine(Count_Feeds());
                }
            }
            if (collision.gameObject.tag == "bike") {
                featuresGUIController.Instance.AnimalLover_Cow();
            }
        }
    }
    
    
    void Update()
    {
        float realSpeed = speed * Time.deltaTime;

        // The target takes Cow1's height every frame, so the cows move only sideways, at Cow1's
        // level.
        feedPosition = new Vector3(feedPosition.x, Cow1.transform.position.y, feedPosition.z);

        //cow1
        if (doOnceCow1 == true)
        {
            // Each cow moves at speed units per second and turns toward the feed at 65 degrees per
            // second.
            Cow1.transform.position = Vector3.MoveTowards(Cow1.transform.position, feedPosition, realSpeed);
            Cow1.transform.rotation = Quaternion.RotateTowards(Cow1.transform.rotation, Quaternion.LookRotation(feedPosition - Cow1.transform.position), 65 * Time.deltaTime);
            // Each cow has its own stop distance (1.5, 2.1 and 1.1), so the three halt at
            // different distances from the feed.
            if (Vector3.Distance(Cow1.transform.position, feedPosition) < 1.5f)
            {
                Animation_eat_cow1();
                doOnceCow1 = false;
            }
        }

        //cow2
        if (doOnceCow2 == true)
        {
            Cow2.transform.position = Vector3.MoveTowards(Cow2.transform.position, feedPosition, realSpeed);
            Cow2.transform.rotation = Quaternion.RotateTowards(Cow2.transform.rotation, Quaternion.LookRotation(feedPosition - Cow2.transform.position), 65 * Time.deltaTime);
            if (Vector3.Distance(Cow2.transform.position, feedPosition) < 2.1f)
            {
                Animation_eat_cow2();
                doOnceCow2 = false;
            }
        }

        //cow3
        if (doOnceCow3 == true)
        {
            Cow3.transform.position = Vector3.MoveTowards(Cow3.transform.position, feedPosition, realSpeed);
            Cow3.transform.rotation = Quaternion.RotateTowards(Cow3.transform.rotation, Quaternion.LookRotation(feedPosition - Cow3.transform.position), 65 * Time.deltaTime);
            if (Vector3.Distance(Cow3.transform.position, feedPosition) < 1.1f)
            {
                Animation_eat_cow3();
                doOnceCow3 = false;
            }
        }
    }

    void Animation_walk()
    {
        _animCow1.Play("walk");
        _animCow2.Play("walk");
        _animCow3.Play("walk");
    }
    void Animation_eat_cow1()
    {
        _animCow1.Play("Eat");
    }

    void Animation_eat_cow2()
    {
        _animCow2.Play("Eat");
    }

    void Animation_eat_cow3()
    {
        _animCow3.Play("Eat");
    }

    IEnumerator Count_Feeds()
    {
        // Feed arriving during the 13 s wait finds doOnceFeed set and is not counted, so three
        // quick feeds count as one.
        if (doOnceFeed == false)
        {
            doOnceFeed = true;
            yield return new WaitForSeconds(13.0f);
            feed_counter++;
            doOnceFeed = false;
            // The third counted feed awards the badge and saves the key, which stops
            // OnTriggerEnter from starting further counts.
            if (feed_counter >= 3)
            {
                featuresGUIController.Instance.AnimalLover_Badge();
                PlayerPrefs.SetString("AnimalLover_Badge","alb");
                mapManager.Instance.Firebase_Animallover();
                if (GoogleAnalyticsV4.instance)
                {
                    GoogleAnalyticsV4.instance.LogScreen("BFR - Animal Lover");
                }
            }
        }
    }

}
