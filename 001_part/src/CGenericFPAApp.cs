internal struct CGenericFPAApp { }
