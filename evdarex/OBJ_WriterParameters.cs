/*
 * Wraps a native OBJ writer parameter object in a managed class, and passes each getter and setter
 * through to a P/Invoke call on the stored native pointer. The constructor gives the base class an
 * upcast pointer and keeps the original pointer as its own handle. Dispose deletes the native
 * object only while this wrapper owns it. swigRelease hands the pointer to a caller by clearing
 * ownership before it disposes the wrapper.
 */
namespace evdarex {
    public class OBJ_WriterParameters : Base_WriterParameters {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base class gets the pointer converted to the base type, while this class keeps the
        /// original pointer, so both layers point at the same native object.
        /// </summary>
        public OBJ_WriterParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexOBJPINVOKE.OBJ_WriterParameters_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(OBJ_WriterParameters obj) {
            // A null wrapper returns a zero handle instead of throwing, so a native call gets a
            // null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        public static System.Runtime.InteropServices.HandleRef swigRelease(OBJ_WriterParameters obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // Ownership is cleared before Dispose so the native object is not deleted, and the
                // caller owns it through the returned handle.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means disposal already ran, so a second Dispose call skips the
                // delete but still reaches the base.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexOBJPINVOKE.delete_OBJ_WriterParameters(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The native object is allocated here, and true marks this wrapper as the object's owner.
        /// </summary>
        public OBJ_WriterParameters() : this(EvdaRexOBJPINVOKE.new_OBJ_WriterParameters(), true) {
        }

        public bool ToGenerateMtlFile() {
            bool ret = EvdaRexOBJPINVOKE.OBJ_WriterParameters_ToGenerateMtlFile(swigCPtr);
             return ret;
        }

        public bool WriteNormals() {
            bool ret = EvdaRexOBJPINVOKE.OBJ_WriterParameters_WriteNormals(swigCPtr);
             return ret;
        }

        public bool OverrideDuplicateNames() {
            bool ret = EvdaRexOBJPINVOKE.OBJ_WriterParameters_OverrideDuplicateNames(swigCPtr);
             return ret;
        }

        public bool ReplaceSpacesInNames() {
            bool ret = EvdaRexOBJPINVOKE.OBJ_WriterParameters_ReplaceSpacesInNames__SWIG_0(swigCPtr);
             return ret;
        }

        public void SetToGenerateMtlFile(bool theToGenerateMtlFile) {
            EvdaRexOBJPINVOKE.OBJ_WriterParameters_SetToGenerateMtlFile(swigCPtr, theToGenerateMtlFile);
        }

        public void SetWriteNormals(bool theWriteNormals) {
            EvdaRexOBJPINVOKE.OBJ_WriterParameters_SetWriteNormals(swigCPtr, theWriteNormals);
        }

        public void SetOverrideDuplicateNames(bool theOverrideDuplicateNames) {
            EvdaRexOBJPINVOKE.OBJ_WriterParameters_SetOverrideDuplicateNames(swigCPtr, theOverrideDuplicateNames);
        }

    }
}
