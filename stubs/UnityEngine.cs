// Stand-in for the Unity engine: only the members this project calls; no frames, no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
	public class GameObject {
		public string name;
		public bool activeSelf = true;
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject(string name){
			this.name=name;
		}
		public void SetActive(bool value){
			activeSelf=value;
		}
		public void SetActiveRecursively(bool state){
			activeSelf=state;
		}
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T script=new T();
			script.gameObject=this;
			scripts.Add(script);
			return script;
		}
		// Calls the method, private too, on each script of the object.
		public void SendMessage(string methodName){
			foreach(MonoBehaviour script in scripts){
				script.Call(methodName);
			}
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }

		internal void Call(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
		// Runs the routine up to its first yield, as Unity does within the call.
		public void StartCoroutine(IEnumerator routine){
			routine.MoveNext();
		}
		/// <summary>
		/// This stub ignores the delay and calls the method at once; Unity calls it after the given
		/// seconds.
		/// </summary>
		public void Invoke(string methodName, float time){
			Call(methodName);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName = "";

		public static void LoadLevel(int index){
			loadedLevel=index;
			Console.WriteLine("LoadLevel "+index);
		}
		public static AsyncOperation LoadLevelAsync(string levelName){
			return new AsyncOperation(levelName);
		}
	}

	// The load stops at 0.9 until scene activation is allowed.
	public class AsyncOperation {
		string levelName;
		bool activation = true;
		public float progress = 0.9f;
		public bool isDone;

		public AsyncOperation(string levelName){
			this.levelName=levelName;
		}
		public bool allowSceneActivation {
			get { return activation; }
			set {
				activation=value;
				if(value){
					Application.loadedLevelName=levelName;
					isDone=true;
					progress=1;
				}
			}
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// This stub stores ints as floats, so an int key and a float key share one value and large
		/// ints lose precision; Unity keeps the two types apart.
		/// </summary>
		static Dictionary<string, float> prefs = new Dictionary<string, float>();

		public static float GetFloat(string key, float defaultValue){
			float value;
			return prefs.TryGetValue(key, out value) ? value : defaultValue;
		}
		public static void SetFloat(string key, float value){
			prefs[key]=value;
		}
		public static int GetInt(string key){
			return (int)GetFloat(key, 0);
		}
		public static void SetInt(string key, int value){
			SetFloat(key, value);
		}
	}

	// Stand-in for the Android bridge: prints the call.
	public class AndroidJavaClass {
		string className;

		public AndroidJavaClass(string className){
			this.className=className;
		}
		public void CallStatic(string methodName, params object[] args){
			Console.WriteLine(className+"."+methodName+"("+string.Join(", ", args)+")");
		}
	}
}
