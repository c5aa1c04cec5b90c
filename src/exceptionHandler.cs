/*
 * HandleException writes one debug line for log entries of type Exception and ignores every other
 * type.
 */
using UnityEngine;

public class exceptionHandler : MonoBehaviour 
{
	void Awake()
   {
       Application.logMessageReceived += HandleException;
   }

   void OnDestroy()
   {
       Application.logMessageReceived -= HandleException;
   }
 
   void HandleException(string condition, string stackTrace, LogType type)
   {
       if (type == LogType.Exception)
       {
           Debug.Log("EXCEPTION happened in handler");
       }
   }
}
