/*
 * Declares an empty class with no members in this namespace.
 */
namespace cysario.cysario_container_type {
public class rtt_interface_cysario_container_type {
}

}
