/*
 * Classes in Prvni and its nested Prvni.Druhy namespace each make their own Payload; Main builds
 * one Holder and two Containers, giving three separate Payloads.
 */
namespace Prvni
{
  class Payload
  {
    public Payload() { }
  }

  class Holder
  {
    Payload payload;
    public Holder()
    {
      this.payload = new Payload();
    }
  }
}

namespace Prvni.Druhy
{
  class Container
  {
    /// <summary>
    /// Payload needs no qualification here because Prvni.Druhy is nested inside Prvni.
    /// </summary>
    Payload payload;
    public Container()
    {
      this.payload = new Payload();
    }
  }
}

internal class Program
{
  static void Main()
  {
    Prvni.Holder holder = new Prvni.Holder();
    Prvni.Druhy.Container container = new Prvni.Druhy.Container();
    Prvni.Druhy.Container otherContainer = new Prvni.Druhy.Container();
  }
}
