/*
 * Base for automation wrappers that tracks attachment through a local flag toggled by Attach and
 * Detach, combined with each subclass's own ActiveXAttached check.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting.Lifetime;

namespace Seagull.BarTender.Print
{
    [Serializable]
    public abstract class BtAutomationObject
    {
        bool m_attached;
        internal abstract bool ActiveXAttached
        {
            get;
        }
        internal abstract void Release();

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal BtAutomationObject()
        {
            m_attached = true;
        }
        protected internal bool Attached
        {
            // True only when both agree, so a local Detach marks the object detached whatever the
            // ActiveX state is.
            get { return m_attached && this.ActiveXAttached; }
        }
        protected internal bool Detached
        {
            get { return !Attached; }
        }

        internal virtual void Attach()
        {
            m_attached = true;
        }
        internal virtual void Detach()
        {
            m_attached = false;
        }
    }
}
