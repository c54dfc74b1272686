/*
 * Empty class whose only member is a constructor that does nothing.
 */
using briveto.Entities;
using briveto.Servicos;
using lorrimex_screaping_core;
using Providers;

namespace briveto.Providers
{
    public class ContainerParametrosLocal
    {
        public ContainerParametrosLocal()
        {

        }
    }
}
