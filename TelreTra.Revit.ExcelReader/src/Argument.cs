/*
 * Wraps one value so callers read it through the IArgument<T> interface.
 */
namespace TelreTra.Revit.ExcelReader.Utils
{
   internal class Argument<T> : IArgument<T>
   {
      public Argument(T value)
      {
         _value = value;
      }

      /// <summary>
      /// Because this is implemented explicitly, Value can be read only through an
      /// IArgument&lt;T&gt; reference.
      /// </summary>
      T IArgument<T>.Value => _value;

      private T _value;
   }
}
