/*
 * Finds, builds, creates and destroys objects on a token through the Cryptoki function table.
 * Class, attribute-map and raw-template queries all go through getHandles(TemplateAttribute[]),
 * which runs the init, repeated find, final search sequence on a token session. The getObjects
 * overloads then wrap each handle with buildObject. The token field is the only instance state,
 * and every operation opens its sessions from it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	using org.apache.log4j;

	public class ObjectStore
	{
		/// <summary>
		/// Logger set by the static constructor; each method checks isDebugEnabled before building
		/// its message.
		/// </summary>
		private static readonly Category cat;

		private Token token;

		public ObjectStore(Token token)
		{
			this.token = token;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual CryptokiObject getByHandle(Handle handle)
		{
			// Wraps the handle using a session from openSession(false); buildObject decides the
			// wrapper type.
			return buildObject(token.openSession(false), handle);
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		private CryptokiObject buildObject(Session session, Handle handle)
		{
			// The plain wrapper exists only to read the object class, and it is returned as is
			// when no case below matches.
			CryptokiObject co = new CryptokiObject(token, handle);
			ObjectClass oc = co.getObjectClass();

			switch ((int) oc.getClassCode())
			{
				// Key wrappers get the passed session, while certificate and data wrappers get the
				// token instead.
				case (int) CKO.PRIVATE_KEY: 
					return new PrivateKeyObject(session, handle);
				case (int) CKO.PUBLIC_KEY: 
					return new PublicKeyObject(session, handle);
				case (int) CKO.SECRET_KEY: 
					return new SecretKeyObject(session, handle);
				case (int) CKO.CERTIFICATE: 
				{
					// A certificate of type X_509 becomes an X509CertificateObject; any other
					// certificate type leaves the block and gets a DataObject, like the DATA case.
					CertificateObject certObj = new CertificateObject(token, handle);
					if (certObj.getCertificateType().getType() == CKC.X_509)
						return new X509CertificateObject(token, handle);
				}
					return new DataObject(token, handle);
				case (int) CKO.DATA: 
					return new DataObject(token, handle);
			}

			return co;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual Handle[] getHandles(ObjectClass cls)
		{
			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + cls + "):starting...");

			// Single-entry template matching CLASS against the class code, boxed as
			// java.lang.Long.
			TemplateAttribute[] attributes = new TemplateAttribute[]{new TemplateAttribute(AttributeType.CLASS, 
				new java.lang.Long(cls.getClassCode()))};

			Handle[] handles = getHandles(attributes);

			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + cls + "):ending... " + "handles.length=" + handles.Length);

			return handles;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual Handle[] getHandles(TemplateAttributeMap attrMap)
		{
			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + attrMap + "):starting...");

			// Delegates to the array overload with the map's attributes.
			Handle[] handles = getHandles(attrMap.getTemplateAttributes());

			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + attrMap + "):ending... " + "handles.length=" + handles.Length);

			return handles;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual Handle[] getHandles(TemplateAttribute[] attrs)
		{
			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + attrs + "):starting...");

			if (attrs == null)
				throw new CryptokiException("attrs cannot be null at getHandles.");

			Session session = token.openSession(true);
			if (session == null)
				throw new CryptokiException("openSession returned null!");

			CryptokiFunctions functions = token.getSlot().getLib().getFunctions();

			ReturnValue res = functions.findObjectsInit(session.getHandle(), attrs);
			if (res == null)
				throw new CryptokiException("findObjectsInit returned null!");

			// A non-OK init status counts as no match, so an empty array comes back instead of an
			// exception.
			if (res.getValue() != CKR.OK)
				return new Handle[0]; // nothing found

			java.util.List vhandles = new java.util.ArrayList();

			// One-slot buffer: each findObjects call yields at most one handle, and it is copied
			// into the list before the next call overwrites it.
			Handle[] objects = new Handle[1];

			// Runs until a call reports zero objects, so three matches take four calls. Any non-OK
			// status throws.
			for (; ; )
			{
				FindObjectsResult result = functions.findObjects(session.getHandle(), objects);
				if (result.getResult().getValue() != CKR.OK)
					throw new CryptokiException(result.getResult());

				if (result.getNumObjects() == 0)
				{
					break;
				}

				for (int i = 0; i < result.getNumObjects(); i++)
				{
					vhandles.add(objects[i]);
				}
			}

			res = functions.findObjectsFinal(session.getHandle());

			Handle[] handles = new Handle[vhandles.size()];

			vhandles.toArray(handles);

			if (cat.isDebugEnabled())
				cat.debug("getHandles(" + attrs + "):ending... " + "handles.length=" + handles.Length);

			return handles;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual CryptokiObject[] getObjects(ObjectClass cls)
		{
			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + cls + "):starting...");

			Handle[] handles = getHandles(cls);

			java.util.List l = new java.util.ArrayList();

			// One openSession(false) session serves every buildObject call and is opened even when
			// nothing matched, which gives an empty array.
			Session trusted = token.openSession(false);
			for (int i = 0; i < handles.Length; i++)
				l.add(buildObject(trusted, handles[i]));

			CryptokiObject[] ret = new CryptokiObject[l.size()];
			l.toArray(ret);

			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + cls + "):ending res.length=" + ret.Length);

			return ret;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual CryptokiObject[] getObjects(TemplateAttribute[] attrs)
		{
			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + attrs + "):starting...");

			Handle[] handles = getHandles(attrs);

			java.util.List l = new java.util.ArrayList();

			// Same conversion as getObjects(ObjectClass), starting from a raw template.
			Session trusted = token.openSession(false);
			for (int i = 0; i < handles.Length; i++)
				l.add(buildObject(trusted, handles[i]));

			CryptokiObject[] ret = new CryptokiObject[l.size()];
			l.toArray(ret);

			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + attrs + "):ending res.length=" + ret.Length);

			return ret;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual CryptokiObject[] getObjects(TemplateAttributeMap attrMap)
		{
			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + attrMap + "):starting...");

			Handle[] handles = getHandles(attrMap);

			java.util.List l = new java.util.ArrayList();

			Session trusted = token.openSession(false);
			for (int i = 0; i < handles.Length; i++)
				l.add(buildObject(trusted, handles[i]));

			CryptokiObject[] ret = new CryptokiObject[l.size()];
			l.toArray(ret);

			if (cat.isDebugEnabled())
				cat.debug("getObjects(" + attrMap + "):ending res.length=" + ret.Length);

			return ret;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual CryptokiObject createObject(TemplateAttributeMap attributes)
		{
			if (cat.isDebugEnabled())
				cat.debug("createObject(): attributes:" + attributes);

			CryptokiFunctions functions = token.getFunctions();

			Session session = token.openSession(true);

			TemplateAttribute[] attrs = attributes.getTemplateAttributes();
			// A non-OK status throws with the session's device error code in the message. On
			// success the new handle is wrapped on this same session.
			CreateObjectResult result = functions.createObject(session.getHandle(), attrs);
			if (result.getResult().getValue() != CKR.OK)
				throw new CryptokiException("Session.deviceError=" + session.getInfo().getDeviceErrorCode(), 
					result.getResult());

			CryptokiObject co = buildObject(session, result.getObjectHandle());

			if (cat.isDebugEnabled())
				cat.debug("createObject(): ending...");
			return co;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual void remove(CryptokiObject obj)
		{
			if (cat.isDebugEnabled())
				cat.debug("remove()");

			CryptokiFunctions functions = token.getFunctions();

			Session session = token.openSession(true);

			// Any non-OK destroy status throws a CryptokiException that carries it.
			ReturnValue result = functions.destroyObject(session.getHandle(), obj.getHandle());
			if (result.getValue() != CKR.OK)
				throw new CryptokiException(result);
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public virtual void clean(TemplateAttributeMap map)
		{
			if (cat.isDebugEnabled())
				cat.debug("removeAll");

			CryptokiFunctions functions = token.getFunctions();

			Session session = token.openSession(true);

			// getHandles opens its own session for the search, and the matches are then destroyed
			// on this one.
			Handle[] handles = getHandles(map);

			// Stops at the first failure without undoing earlier destroys; a failure on the third
			// of five matches leaves two removed.
			for (int i = 0; i < handles.Length; i++)
			{
				ReturnValue result = functions.destroyObject(session.getHandle(), handles[i]);
				if (result.getValue() != CKR.OK)
					throw new CryptokiException(result);
			}
		}

		/// <summary>
		/// Sets up the shared logger once, before any instance can use it.
		/// </summary>
		static ObjectStore()
		{
			cat = Category.getInstance(typeof(ObjectStore));
		}
	}
}
