// Stand-in for the Unity engine: only what the game's scripts use, so they build and run without Unity.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class AndroidJavaProxy
    {
        public AndroidJavaProxy(string javaInterface) { }

        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
    }

    public class AndroidJavaObject
    {
        private readonly object target;

        public AndroidJavaObject(string className) { target = Activator.CreateInstance(Type.GetType(className)); }

        public void Call(string methodName, params object[] args) { Call<object>(methodName, args); }

        public T Call<T>(string methodName, params object[] args)
        {
            Console.WriteLine($"{methodName}({string.Join(", ", args)})");
            var method = target.GetType().GetMethod(methodName, Type.GetTypeArray(args));
            // A missing method gives default(T) here and every call is printed; Unity's
            // AndroidJavaObject prints nothing and throws.
            return method == null ? default(T) : (T)method.Invoke(target, args);
        }
    }
}
