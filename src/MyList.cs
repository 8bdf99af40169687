/*
 * A List<T> that raises OnAdd, with null event args, after each Add made on it; Add through a
 * List<T> reference, or AddRange, raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using Sprawdzarka;
using Sprawdzarka.Settings;
using Sprawdzarka.Network;
using Sprawdzarka.Common;
using Sprawdzarka.Device;

namespace Sprawdzarka
{
    public class MyList<T> : List<T>
    {
        public event EventHandler OnAdd;

        public new void Add(T item)
        {
            base.Add(item);

            if (OnAdd != null)
                OnAdd(this, null);
        }
    }
}
