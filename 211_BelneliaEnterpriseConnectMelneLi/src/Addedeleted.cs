/*
 * Declares event signatures for adapters and services being added or deleted; the service ones
 * carry ServiceEventArgs.
 */
using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public delegate void AdapterAdded(object Sender, EventArgs e);
    public delegate void AdapterDeleted(object Sender, EventArgs e);

    public delegate void ServiceAdded(object Sender, ServiceEventArgs e);
    public delegate void ServiceDeleted(object Sender, ServiceEventArgs e);
}
