/*
 * Contract for a list of CSV configurations that can create and remove items and load or save them
 * under a given XML node. The members marked new hide the IBaseList members with the same
 * signatures, so calls made through this interface type bind here.
 */
using Solrozo.NetKernel.BaseObject;
using System;
using System.Xml;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvConfigurationList : IBaseList<ICsvConfiguration>
    {
        new System.Collections.IEnumerable Items();

        new ICsvConfiguration ElementAt(int Index);

        new int Count { get; }

        new IBaseEnumerable GetValues();
        ICsvConfiguration Add();
        Boolean Remove(ICsvConfiguration Item);
        bool Load(XmlDocument Document, XmlNode ParentNode);
        bool Save(XmlDocument Document, XmlNode ParentNode);
    }
}
