/*
 * Wraps native 2D and 3D coordinate objects, in float and double forms, so managed code can create
 * them, read and set components, and call vector operations that run in the native library. Each
 * wrapper holds a HandleRef to its native object and an ownership flag, and passes that handle to
 * a static EvdaRexCorePINVOKE function for every operation. Dispose, the finalizer or swigRelease
 * end a wrapper's life: the native object is deleted only while the flag is set, and the handle is
 * then zeroed. ModelData_XY and ModelData_XYZ delete through their own function before chaining to
 * their base's disposal.
 */
using System;

namespace evdarex {
    /// <summary>
    /// Double-based 2D wrapper built on ModelData_XYd. It keeps two views of one native object: its
    /// own pointer in swigCPtr and the upcast pointer held by the base. It also shares the base's
    /// ownership flag, which it reads and clears but does not declare.
    /// </summary>
    public class ModelData_XY : ModelData_XYd {
        /// <summary>
        /// Separate from the base's private handle. It holds the pointer as passed in, before
        /// upcasting, and is what getCPtr(ModelData_XY) hands to native calls expecting this exact
        /// type.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The upcast runs first, inside the base initializer, so the base receives the converted
        /// pointer and the ownership flag before this body stores the unconverted one. With
        /// cMemoryOwn false, disposal zeroes the handles without deleting anything.
        /// </summary>
        public ModelData_XY(IntPtr cPtr, bool cMemoryOwn)
            : base(EvdaRexCorePINVOKE.evdarex_ModelData_XY_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so null arguments reach native code as a null
        /// pointer instead of throwing here.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_XY obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the native object over to the caller. For an owning wrapper, the pointer is
        /// captured and the flag set false. Dispose then finds a non-zero handle but skips the
        /// delete, and zeroes the handle, so the returned pointer is still live. A non-owning
        /// wrapper throws instead, and null yields a zero handle.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_XY obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // Must be read before Dispose, which replaces swigCPtr with a zero handle.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // Clearing the flag before Dispose is what keeps the object being handed out from
                // being deleted.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Deletes through this type's own function while the shared flag is set, and clears the
        /// flag first. The base's Dispose, called afterwards, therefore sees ownership already
        /// given up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking the wrapper keeps an explicit Dispose and the finalizer thread, or two
            // disposing threads, from both passing the handle check and deleting twice.
            lock (this) {
                // A zero handle means the wrapper was already disposed or released. A repeated
                // Dispose skips straight to the base call.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexCorePINVOKE.delete_evdarex_ModelData_XY(swigCPtr);
                    }
                    // Zeroed even when not owned, so later getCPtr calls return a zero handle
                    // rather than a pointer whose owner may have freed it.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // Kept inside the lock and after this type's cleanup, so the base runs with the
                // flag already false.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every public constructor here allocates a fresh native object and passes true, making
        /// this wrapper responsible for deleting it.
        /// </summary>
        public ModelData_XY()
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XY__SWIG_0(), true) {
        }

        public ModelData_XY(double theX, double theY)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XY__SWIG_1(theX, theY), true) {
        }

        /// <summary>
        /// Builds a new native object from any double-based 2D value, sending the base-typed
        /// pointer. A null theOther arrives as a zero handle.
        /// </summary>
        public ModelData_XY(ModelData_XYd theOther)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XY__SWIG_2(ModelData_XYd.getCPtr(theOther)), true) {
            // The native constructor can record an exception instead of throwing across the
            // boundary. This line rethrows it once construction returns.
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// When a ModelData_XY is passed, overload resolution picks this more specific overload,
        /// which sends the unconverted pointer from ModelData_XY.getCPtr rather than the upcast
        /// one.
        /// </summary>
        public ModelData_XY(ModelData_XY theOther)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XY__SWIG_3(ModelData_XY.getCPtr(theOther)), true) {
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Float 2D wrapper with no base class. It declares the ownership flag its own disposal reads,
    /// and backs IDisposable with a finalizer.
    /// </summary>
    public class ModelData_XYf : IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Protected so a derived wrapper would share one flag. True means Dispose or the finalizer
        /// deletes the native object; false means they only drop the handle.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// HandleRef keeps the wrapper reachable, so its finalizer cannot run, while a native call
        /// that uses the handle is still in progress.
        /// </summary>
        public ModelData_XYf(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_XYf obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases ownership the same way as in ModelData_XY: the flag is cleared before Dispose,
        /// so the pointer returned to the caller is not deleted.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_XYf obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// takes the same delete-if-owned path.
        /// </summary>
        ~ModelData_XYf() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Skipping finalization after an explicit Dispose avoids a second, redundant pass on
            // the finalizer thread.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual so a derived wrapper can delete its own native type first. Once the handle is
        /// zeroed, any later method call on this wrapper passes a null pointer to native code.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_XYf(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public ModelData_XYf() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYf__SWIG_0(), true) {
        }

        /// <summary>
        /// A single float is passed to the native constructor. Only that value crosses the
        /// boundary, and whatever components it sets is decided natively.
        /// </summary>
        public ModelData_XYf(float theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYf__SWIG_1(theV), true) {
        }

        public ModelData_XYf(float theX, float theY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYf__SWIG_2(theX, theY), true) {
        }

        /// <summary>
        /// The tolerance is handed to the native comparison unchanged. A null theOther is sent as a
        /// zero handle.
        /// </summary>
        public bool IsEqual(ModelData_XYf theOther, float theTolerance) {
            bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_IsEqual(swigCPtr, ModelData_XYf.getCPtr(theOther), theTolerance);
            // Pending-exception checks follow only the calls that take another wrapper.
            // Scalar-only methods such as SetCoord or Multiply return without one.
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCoord(float theX, float theY) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_SetCoord(swigCPtr, theX, theY);
        }

        /// <summary>
        /// Results come back through the ref arguments, not a return value. As C# requires for ref,
        /// both variables must be assigned before the call.
        /// </summary>
        public void Coord(ref float theX, ref float theY) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Coord(swigCPtr, ref theX, ref theY);
        }

        /// <summary>
        /// The index goes to native code as is; nothing on the managed side checks its range.
        /// </summary>
        public float Access(uint i) {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Access__SWIG_0(swigCPtr, i);
            return ret;
        }

        public float X() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_X__SWIG_0(swigCPtr);
            return ret;
        }

        public float Y() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Y__SWIG_0(swigCPtr);
            return ret;
        }

        public float SquareModulus() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_SquareModulus(swigCPtr);
            return ret;
        }

        public float Modulus() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Modulus(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Works in place on this wrapper's native object. The matching past-tense method,
        /// Normalized, returns its result as a separate wrapper.
        /// </summary>
        public void Normalize() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Normalize(swigCPtr);
        }

        public ModelData_XYf Normalized() {
            // Passing true makes the new wrapper own the returned object. If the caller never
            // disposes it, it is freed only at finalization.
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Normalized(swigCPtr), true);
            return ret;
        }

        public void Reverse() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Reverse(swigCPtr);
        }

        public ModelData_XYf Reversed() {
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Reversed(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The in-place forms (Add, Subtract, Multiply, Divide) change this wrapper's native
        /// object. Each of them has an "-ed" partner that returns a new owning wrapper.
        /// </summary>
        public void Add(ModelData_XYf theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Add(swigCPtr, ModelData_XYf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYf Added(ModelData_XYf theOther) {
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Added(swigCPtr, ModelData_XYf.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Subtract(ModelData_XYf theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Subtract(swigCPtr, ModelData_XYf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYf Subtracted(ModelData_XYf theOther) {
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Subtracted(swigCPtr, ModelData_XYf.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This method and Divide take only a scalar, so no pending-exception check follows them.
        /// </summary>
        public void Multiply(float theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Multiply(swigCPtr, theValue);
        }

        public ModelData_XYf Multiplied(float theValue) {
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Multiplied(swigCPtr, theValue), true);
            return ret;
        }

        /// <summary>
        /// There is no managed check for a zero theValue; it goes straight to the native call.
        /// </summary>
        public void Divide(float theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Divide(swigCPtr, theValue);
        }

        public ModelData_XYf Divided(float theValue) {
            ModelData_XYf ret = new ModelData_XYf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Divided(swigCPtr, theValue), true);
            return ret;
        }

        public float Dot(ModelData_XYf theOther) {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Dot(swigCPtr, ModelData_XYf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a scalar, not a wrapper, and this 2D type has no in-place Cross, unlike the 3D
        /// types below.
        /// </summary>
        public float Crossed(ModelData_XYf theOther) {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_Crossed(swigCPtr, ModelData_XYf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetX(float theX) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_SetX(swigCPtr, theX);
        }

        public void SetY(float theY) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYf_SetY(swigCPtr, theY);
        }
    }

    /// <summary>
    /// Double-based 3D wrapper and base of ModelData_XYZ. Its flag and virtual Dispose are what
    /// ModelData_XYZ's override reads and chains to.
    /// </summary>
    public class ModelData_XYZd : IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Shared with ModelData_XYZ. The derived Dispose clears it before calling this class's
        /// Dispose.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// When called from ModelData_XYZ, cPtr has already been converted by
        /// evdarex_ModelData_XYZ_SWIGUpcast.
        /// </summary>
        public ModelData_XYZd(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_XYZd obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Given a ModelData_XYZ, obj.Dispose dispatches to the derived override, so both handles
        /// are zeroed. The pointer returned is still the base's upcast one read from this class's
        /// field.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_XYZd obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Finalizer fallback. Taking the lock inside Dispose(false) keeps it from racing an
        /// explicit Dispose on another thread.
        /// </summary>
        ~ModelData_XYZd() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// For a ModelData_XYZ, this runs last, called by the override with the flag already false,
        /// so it only zeroes the base handle.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_XYZd(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public ModelData_XYZd() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZd__SWIG_0(), true) {
        }

        public ModelData_XYZd(double theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZd__SWIG_1(theV), true) {
        }

        /// <summary>
        /// Owning wrapper around a new native object built from three explicit components.
        /// </summary>
        public ModelData_XYZd(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZd__SWIG_2(theX, theY, theZ), true) {
        }

        public bool IsEqual(ModelData_XYZd theOther, double theTolerance) {
            bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_IsEqual(swigCPtr, ModelData_XYZd.getCPtr(theOther), theTolerance);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCoord(double theX, double theY, double theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_SetCoord(swigCPtr, theX, theY, theZ);
        }

        /// <summary>
        /// Fills all three caller variables through ref. They must be assigned before the call,
        /// since C# requires it for ref.
        /// </summary>
        public void Coord(ref double theX, ref double theY, ref double theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Coord(swigCPtr, ref theX, ref theY, ref theZ);
        }

        /// <summary>
        /// The index is passed unchecked; any range handling happens in native code.
        /// </summary>
        public double Access(uint i) {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Access__SWIG_0(swigCPtr, i);
            return ret;
        }

        public double X() {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_X__SWIG_0(swigCPtr);
            return ret;
        }

        public double Y() {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Y__SWIG_0(swigCPtr);
            return ret;
        }

        public double Z() {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Z__SWIG_0(swigCPtr);
            return ret;
        }

        public double SquareModulus() {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_SquareModulus(swigCPtr);
            return ret;
        }

        public double Modulus() {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Modulus(swigCPtr);
            return ret;
        }

        public void Normalize() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Normalize(swigCPtr);
        }

        /// <summary>
        /// Wraps the native result with ownership, so the caller must Dispose it or leave it to the
        /// finalizer.
        /// </summary>
        public ModelData_XYZd Normalized() {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Normalized(swigCPtr), true);
            return ret;
        }

        public void Reverse() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Reverse(swigCPtr);
        }

        public ModelData_XYZd Reversed() {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Reversed(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Changes this wrapper's native object. A null theOther is sent as a zero handle, and any
        /// exception recorded natively is rethrown here.
        /// </summary>
        public void Add(ModelData_XYZd theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Add(swigCPtr, ModelData_XYZd.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYZd Added(ModelData_XYZd theOther) {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Added(swigCPtr, ModelData_XYZd.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Subtract(ModelData_XYZd theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Subtract(swigCPtr, ModelData_XYZd.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYZd Subtracted(ModelData_XYZd theOther) {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Subtracted(swigCPtr, ModelData_XYZd.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Multiply(double theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Multiply(swigCPtr, theValue);
        }

        public ModelData_XYZd Multiplied(double theValue) {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Multiplied(swigCPtr, theValue), true);
            return ret;
        }

        public void Divide(double theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Divide(swigCPtr, theValue);
        }

        public ModelData_XYZd Divided(double theValue) {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Divided(swigCPtr, theValue), true);
            return ret;
        }

        /// <summary>
        /// Returns a plain double, so there is no new wrapper to dispose.
        /// </summary>
        public double Dot(ModelData_XYZd theOther) {
            double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Dot(swigCPtr, ModelData_XYZd.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The 3D types have both an in-place Cross and Crossed, which returns a new owning
        /// wrapper. The 2D float type offers only a scalar Crossed.
        /// </summary>
        public void Cross(ModelData_XYZd theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Cross(swigCPtr, ModelData_XYZd.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYZd Crossed(ModelData_XYZd theOther) {
            ModelData_XYZd ret = new ModelData_XYZd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_Crossed(swigCPtr, ModelData_XYZd.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetX(double theX) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_SetX(swigCPtr, theX);
        }

        public void SetY(double theY) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_SetY(swigCPtr, theY);
        }

        /// <summary>
        /// Like SetX and SetY, this passes a scalar only, so no exception check follows.
        /// </summary>
        public void SetZ(double theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZd_SetZ(swigCPtr, theZ);
        }
    }

    /// <summary>
    /// Double-based 3D wrapper built on ModelData_XYZd. It has its own unconverted pointer, and
    /// shares the base's ownership flag, which is declared above.
    /// </summary>
    public class ModelData_XYZ : ModelData_XYZd {
        /// <summary>
        /// Holds the pointer before upcasting. getCPtr(ModelData_XYZ) returns this, while
        /// ModelData_XYZd.getCPtr on the same object returns the base's upcast handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base stores the upcast pointer and the ownership flag first; only then is the
        /// unconverted pointer stored here.
        /// </summary>
        public ModelData_XYZ(IntPtr cPtr, bool cMemoryOwn)
            : base(EvdaRexCorePINVOKE.evdarex_ModelData_XYZ_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_XYZ obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Static on this type, but obj.Dispose is the virtual override. Clearing the flag first
        /// means that neither this class nor the base deletes the returned object.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_XYZ obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Example, for an owning ModelData_XYZ: Dispose() calls this override with a non-zero
        /// handle and the flag true. It sets the flag false, calls delete_evdarex_ModelData_XYZ and
        /// zeroes its own handle. Then ModelData_XYZd.Dispose finds a non-zero base handle with the
        /// flag false, so it only zeroes that handle. Exactly one native delete results.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexCorePINVOKE.delete_evdarex_ModelData_XYZ(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // Must come after the flag is cleared, or the base would also delete the object
                // through delete_evdarex_internal_ModelData_XYZd.
                base.Dispose(disposing);
            }
        }

        public ModelData_XYZ()
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XYZ__SWIG_0(), true) {
        }

        /// <summary>
        /// Allocates a new native object and owns it, like the other public constructors here.
        /// </summary>
        public ModelData_XYZ(double theX, double theY, double theZ)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XYZ__SWIG_1(theX, theY, theZ), true) {
        }

        /// <summary>
        /// Accepts any ModelData_XYZd and sends its base-typed handle. Any exception raised during
        /// native construction is rethrown just after.
        /// </summary>
        public ModelData_XYZ(ModelData_XYZd theOther)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XYZ__SWIG_2(ModelData_XYZd.getCPtr(theOther)), true) {
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Chosen over the ModelData_XYZd overload when a ModelData_XYZ is passed, so the
        /// unconverted pointer is sent.
        /// </summary>
        public ModelData_XYZ(ModelData_XYZ theOther)
            : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_XYZ__SWIG_3(ModelData_XYZ.getCPtr(theOther)), true) {
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Float 3D wrapper with no base class. Its life cycle matches ModelData_XYZd, with float
    /// components and delete_evdarex_internal_ModelData_XYZf as its delete function.
    /// </summary>
    public class ModelData_XYZf : IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// With cMemoryOwn false, the wrapper only borrows the pointer: disposal zeroes the handle
        /// but never deletes.
        /// </summary>
        public ModelData_XYZf(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_XYZf obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws for a non-owning wrapper, because there is no ownership to hand over. Null
        /// returns a zero handle rather than throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_XYZf obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Reached only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~ModelData_XYZf() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock plus the zero-handle check make repeated or concurrent disposal delete at most
        /// once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_XYZf(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public ModelData_XYZf() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZf__SWIG_0(), true) {
        }

        /// <summary>
        /// A single float is passed to the native constructor. Only that value crosses the
        /// boundary, and whatever components it sets is decided natively.
        /// </summary>
        public ModelData_XYZf(float theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZf__SWIG_1(theV), true) {
        }

        public ModelData_XYZf(float theX, float theY, float theZ) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_XYZf__SWIG_2(theX, theY, theZ), true) {
        }

        /// <summary>
        /// Compares through native code with the given tolerance. A pending native exception is
        /// rethrown before the result is returned.
        /// </summary>
        public bool IsEqual(ModelData_XYZf theOther, float theTolerance) {
            bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_IsEqual(swigCPtr, ModelData_XYZf.getCPtr(theOther), theTolerance);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCoord(float theX, float theY, float theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_SetCoord(swigCPtr, theX, theY, theZ);
        }

        /// <summary>
        /// All three outputs come back through ref, so the caller's variables must be assigned
        /// beforehand.
        /// </summary>
        public void Coord(ref float theX, ref float theY, ref float theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Coord(swigCPtr, ref theX, ref theY, ref theZ);
        }

        /// <summary>
        /// No managed range check on i; the value reaches native code as given.
        /// </summary>
        public float Access(uint i) {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Access__SWIG_0(swigCPtr, i);
            return ret;
        }

        public float X() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_X__SWIG_0(swigCPtr);
            return ret;
        }

        public float Y() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Y__SWIG_0(swigCPtr);
            return ret;
        }

        public float Z() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Z__SWIG_0(swigCPtr);
            return ret;
        }

        /// <summary>
        /// SquareModulus and Modulus are separate native calls. Neither is computed from the other
        /// on the managed side.
        /// </summary>
        public float SquareModulus() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_SquareModulus(swigCPtr);
            return ret;
        }

        public float Modulus() {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Modulus(swigCPtr);
            return ret;
        }

        public void Normalize() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Normalize(swigCPtr);
        }

        /// <summary>
        /// Returns a new owning wrapper, which must be disposed separately from this one.
        /// </summary>
        public ModelData_XYZf Normalized() {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Normalized(swigCPtr), true);
            return ret;
        }

        public void Reverse() {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Reverse(swigCPtr);
        }

        public ModelData_XYZf Reversed() {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Reversed(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// In place: this wrapper's native object is changed, and no new wrapper is created.
        /// </summary>
        public void Add(ModelData_XYZf theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Add(swigCPtr, ModelData_XYZf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYZf Added(ModelData_XYZf theOther) {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Added(swigCPtr, ModelData_XYZf.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Subtract(ModelData_XYZf theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Subtract(swigCPtr, ModelData_XYZf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public ModelData_XYZf Subtracted(ModelData_XYZf theOther) {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Subtracted(swigCPtr, ModelData_XYZf.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Multiply(float theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Multiply(swigCPtr, theValue);
        }

        public ModelData_XYZf Multiplied(float theValue) {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Multiplied(swigCPtr, theValue), true);
            return ret;
        }

        /// <summary>
        /// A zero theValue is not checked here; it goes to native code unchanged.
        /// </summary>
        public void Divide(float theValue) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Divide(swigCPtr, theValue);
        }

        public ModelData_XYZf Divided(float theValue) {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Divided(swigCPtr, theValue), true);
            return ret;
        }

        public float Dot(ModelData_XYZf theOther) {
            float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Dot(swigCPtr, ModelData_XYZf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Changes this object in place. Crossed below returns a new owning wrapper instead.
        /// </summary>
        public void Cross(ModelData_XYZf theOther) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Cross(swigCPtr, ModelData_XYZf.getCPtr(theOther));
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// As with the other "-ed" methods, a null theOther goes over as a zero handle, and any
        /// exception the native side records is rethrown after the call.
        /// </summary>
        public ModelData_XYZf Crossed(ModelData_XYZf theOther) {
            ModelData_XYZf ret = new ModelData_XYZf(EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_Crossed(swigCPtr, ModelData_XYZf.getCPtr(theOther)), true);
            if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetX(float theX) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_SetX(swigCPtr, theX);
        }

        public void SetY(float theY) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_SetY(swigCPtr, theY);
        }

        /// <summary>
        /// Scalar setter; like the other setters, it has no exception check after the call.
        /// </summary>
        public void SetZ(float theZ) {
            EvdaRexCorePINVOKE.evdarex_internal_ModelData_XYZf_SetZ(swigCPtr, theZ);
        }
    }
}
