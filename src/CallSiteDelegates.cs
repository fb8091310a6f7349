// Call-site delegate types, for sites whose arguments are passed by reference.

/// <summary>Call site of a function taking the context, one argument by reference and a number (ObjectIdentifier.php).</summary>
internal delegate TResult FunctionCallWithRef<T1, T2, T3, T4, TResult>(T1 site, T2 ctx, ref T3 arg1, T4 arg2);

/// <summary>Call site of an instance method taking one argument by reference (RSAPrivateKey.php).</summary>
internal delegate TResult MethodCallWithRef<T1, T2, T3, T4, T5, TResult>(T1 site, T2 target, T3 ctx, T4 caller, ref T5 arg1);
