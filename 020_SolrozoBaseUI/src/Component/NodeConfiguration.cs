/*
 * Serializable holder that stores the given dictionary of object keys to bool flags as passed and
 * exposes it through a getter-only property.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Component
{
    [Serializable]
    internal class NodeConfiguration
    {
        private IDictionary<object, bool> _NodeConfigurationList;

        public NodeConfiguration(IDictionary<object, bool> nodeConfigurationList)
        {

            _NodeConfigurationList = nodeConfigurationList;
        }

        public IDictionary<object, bool> NodeConfigurationList { get => _NodeConfigurationList; }

      }
}
