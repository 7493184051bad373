/*
 * Names four blend modes, normal, additive, multiply and screen, numbered from zero.
 */
namespace Spine {
public enum BlendMode {
	normal, additive, multiply, screen
}
}
