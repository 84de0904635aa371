/*
 * Base for effect wrappers: Create and Dispose do nothing unless a subclass overrides them.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using System;

    [Serializable]
    public class SugorokuLwfBase : IDisposable
    {
        public virtual void Create(Action onComplete = null)
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
