/*
 * Declares one yes-or-no check, accept, over a name paired with an EngineType.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.jca
{
	[JavaInterface()]
	public interface MutableProvider
	{
		
		bool accept(System.String name, EngineType type);
	} //interface MutableProvider
} //namespace br.com.prinodor.jca
